using UnityEngine;

public struct TheLevel
{
    public int iStarNum;
    public int iBestScore;
    public LevelStatusType eLevelStatus;
}

public enum LevelStatusType
{
    LOCK, UNLOCK
}

public enum ShowAdsMenu
{
    MainMenu,
    Map,
    WorldSelect,
    Gameplay,
    Win,
    Lose,
    UpLevel,
    Pause,
    spin
};

public struct NAVAppItemInfo
{
    public UnityEngine.Sprite spriteSS;
    public string strName;
    public string strPack;
}

public struct MGAppItemInfo
{
    public UnityEngine.Sprite spriteIcon;
    public string strName;
    public string strDescription;
    public string strPack;
}
