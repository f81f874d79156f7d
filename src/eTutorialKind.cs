/// <summary>
/// Tutorial kinds a notify popup can be given; TowerLvup is the only one.
/// </summary>
public enum eTutorialKind
{
    TowerLvup,
}
