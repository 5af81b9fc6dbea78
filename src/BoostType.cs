/*
 * Enums for boost, rewarded-ad, ingredient and collectible kinds; Ingredients and CollectItems
 * default to None (zero), BoostType to ExtraMoves.
 */
using UnityEngine;

public enum BoostType
{
    ExtraMoves,
    Packages,
    Stripes,
    ExtraTime,
    Bomb,
    Colorful_bomb,
    Hand,
    Random_color,
    None
}

public enum RewardedAdsType
{
    GetLifes,
    GetGems,
    GetGoOn
}

public enum Ingredients
{
    None = 0,
    Ingredient1,
    Ingredient2
}

public enum CollectItems
{
    None = 0,
    Item1,
    Item2,
    Item3,
    Item4,
    Item5,
    Item6
}
