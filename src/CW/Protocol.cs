// Protocol types of the game's server, as the Lua bridge and the SDK commands name them.
namespace CW
{
    /// <summary>
    /// Each of these classes declares no members, so an instance carries its type and no data.
    /// </summary>
    public class AnchorInfo { }
    public class AnchorSong { }
    public class BabyAvatar { }
    public class BabyTaskObj { }
    public class CoupleBlessInfo { }
    public class FriendPointInfo { }
    public class GuildBattleSignedGuild { }
    public class GuildBattleSignedUser { }
    public class GuildBattleSongInfo { }
    public class GuildBattleUserSongInfo { }
    public class LadderInfo { }
    public class LadderRes { }
    public class LotteryLog { }
    public class MessageBoxInfo { }
    public class PetInfo { }
    public class PicTaskProcess { }
    public class PositionInfo { }
    public class StarInfo { }
    public class UserBlessInfo { }
    public class ZhekouShopItem { }
    public class sPosSpeed { }

    public class ClientChatLog
    {
        /// <summary>
        /// ChatInfo is nested, so code names it as ClientChatLog.ChatInfo; like the classes above,
        /// it holds no members.
        /// </summary>
        public class ChatInfo { }
    }

    /// <summary>
    /// These enums declare no named values, so each holds only what a cast gives it, and its
    /// default is 0.
    /// </summary>
    public enum GlobalConfigEnum { }
    /// <summary>
    /// CW.MONEYTYPE is a different type from BELROREN.MONEYTYPE, which names GOLD and MCASH; a
    /// value moves between them only through a cast. __Gen_Delegate_Imp1368 takes this CW type.
    /// </summary>
    public enum MONEYTYPE { }
    public enum PANJUNG { }
    public enum ROOMKIND { }

    /// <summary>
    /// A recharge product, as SdkRechargeCmd hands it to the SDK.
    /// </summary>
    public class RechargeInfo
    {
        /// <summary>
        /// No field has an initializer, so the strings start null and the ints 0 until a caller
        /// sets them.
        /// </summary>
        public string pid;
        public string name;
        public string desc;
        public string desc2;
        public int rmb;
        public int mcash;
        public int ratio;
        public int bonus;
        public int extrper;
        public int order;
        public string plantform;
    }

    /// <summary>
    /// The server's answer to an order request, with each SDK's signing fields.
    /// </summary>
    public class CS_PacketCPOrderIDRes
    {
        /// <summary>
        /// Every field is a string, amounts and prices included, so any arithmetic on them must
        /// parse them first; an unset field is null.
        /// </summary>
        public string accesskey;
        public string notify_url;
        public string user_info;
        public string signature;
        public string ordernumber;
        public string respcode;
        public string respmsg;
        public string signmethod;
        public string orderamount;
        public string buy_amount;
        public string cp_order_id;
        public string create_time;
        public string pay_type;
        public string product_body;
        public string product_id;
        public string product_per_price;
        public string product_subject;
        public string product_unit;
        public string total_price;
        public string uid;
        public string mzsignature;
    }
}
