// Missing enum of XDataTreasureAwardItemType.CurrentResultType.
public enum TreasureResultType
{
    ManyAward,
}
