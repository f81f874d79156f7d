/// <summary>
/// Tower kinds; each name also keys its skeleton data asset and names its file under
/// Resources/Spine.
/// </summary>
public enum ePrefabs
{
    ArcherTower,
    CannonTower,
    MagicTower,
}
