// Missing enum of XDataPlayerRankType.rankType.
public enum PlayerRankTypeDefine
{
}
