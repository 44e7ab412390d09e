// Missing enum of XDataPlayerRankItem.rankPosition.
public enum PlayerRankPositionDefine
{
}
