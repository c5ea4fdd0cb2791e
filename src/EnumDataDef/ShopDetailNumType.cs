/*
 * Integer codes for shop detail items, grouped by leading digit: the first member of each group
 * sets its base (51, 60, 71, 81, 91, 101), and the rest count up from it.
 */
using UnityEngine;

namespace EnumDataDef{
    /// <summary>
    /// Implicit members take the previous value plus one, so SixBigDiamond is 69, NewBieChannelMigu
    /// is 96 and PinkDogFireFree is 104; inserting a member shifts every later implicit value in
    /// its group.
    /// </summary>
    public enum ShopDetailNumType
    {
        FiveReborn = 51,              //复活
        FiveShield = 52,         //护盾
        FiveFood = 53,           //粮食包
        FiveLevel = 54                 //等级               

        ,SixSmallDiamond = 60
        ,SixSuperDiamond    
        ,SixGGPackage
        ,SixMonkeyPackage
        ,SixPetPackage           //宠物礼包
        ,SixSuperManPackage    
        ,SixFeiFeiPackage    
        ,SixStupidPackage    
        ,SixTeacherPackage    
        ,SixBigDiamond

        ,SevenTeacherPackage = 71
        ,SevenGGPackage
        ,SevenSuperManPackage   
        ,SevenMonkeyPackage

        ,EightFire1 = 81           //火神1
        ,EightFire2            //火神2
        ,EightFire3            //火神3
        ,EightFire4            //火神4
        ,EightFire5            //火神5
        ,EightFire6            //火神6

        ,NnineCopperStarAward = 91  //青铜星奖励
        ,NineSilverStarAward     //白银星奖励
        ,NineGoldStarAward       //黄金星奖励
        ,NewBieChannelMM           //新手渠道计费点激活 MM
        ,NewBieChannelUnicom       //新手渠道计费点激活 Unicom
        ,NewBieChannelMigu         //新手渠道计费点激活 Migu

        ,TenFireFree = 101         //火神免费领取
        ,FireFreeTwo           //火神免费领取2
        ,FireFreeThree         //火神免费领取3
        ,PinkDogFireFree,
    }
}
