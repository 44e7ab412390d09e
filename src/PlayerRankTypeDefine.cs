// Enum of XDataPlayerRankType.rankType.
public enum PlayerRankTypeDefine
{
}
