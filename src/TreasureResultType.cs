// Enum of XDataTreasureAwardItemType.CurrentResultType.
public enum TreasureResultType
{
    ManyAward,
}
