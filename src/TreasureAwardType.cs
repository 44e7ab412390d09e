// Missing enum of XDataTreasureAwardItemType.CurrentType.
public enum TreasureAwardType
{
    Other,
}
