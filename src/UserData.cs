/// <summary>
/// The player's data.
/// </summary>
public static class UserData {
    public static UserWaveData _myWaveData = new UserWaveData();
}

public class UserWaveData {
    public int idx;
}
