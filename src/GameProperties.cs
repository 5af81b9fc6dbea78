/*
 * Enumerations for board square kinds, special item kinds, separation direction, game flow states,
 * level targets, billboard orientation and level limit; explicit numbers fix each member's integer
 * value regardless of member order.
 */
using UnityEngine;


public enum SquareTypes
{
    NONE            = 0,
    EMPTY           = 1,
    BLOCK           = 2,
    WIREBLOCK       = 3,    
    SOLIDBLOCK      = 4,    
    DOUBLEBLOCK     = 5,    
    UNDESTROYABLE   = 6,
    THRIVING        = 7
}

public enum ItemsTypes
{
    NONE                = 0,
    VERTICAL_STRIPPED   = 1,
    HORIZONTAL_STRIPPED = 2,
    PACKAGE             = 3,
    BOMB                = 4,
    INGREDIENT          = 5
}

public enum FindSeparating
{
    NONE        = 0,
    HORIZONTAL  = 1,
    VERTICAL    = 2
}

/// <summary>
/// Values are implicit from 0 in declaration order, so inserting a member renumbers every member
/// after it; the default value is Map.
/// </summary>
public enum GameState
{
    Map,
    PrepareGame,
    Playing,
    Highscore,
    GameOver,
    Pause,
    PreWinAnimations,
    Win,
    WaitForPopup,
    WaitAfterClose,
    BlockedGame,
    Tutorial,
    PreTutorial,
    WaitForPotion,
    PreFailed,
    RegenLevel
}

public enum Target
{
    SCORE,
    COLLECT,
    INGREDIENT,
    BLOCKS
}

public enum RenderBillBoardType
{
    Normal           = 0,
    Horizontal       = 1,
    Vertical         = 2,
}

public enum LIMIT
{
    MOVES,
    TIME
}
