// Enum of XDataTreasureAwardItemType.CurrentType.
public enum TreasureAwardType
{
    Other,
}
