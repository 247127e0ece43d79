/*
 * Holds the local player's profile in PlayerActorInfo and exposes it through the UserDataManager
 * singleton. PlayerActorInfo remembers the previous experience and level when they are set, and
 * posts PlayerExpChange only when the experience actually changes. Setting the title ID fills in
 * the title's sprite name from TitleTable, which NickName then wraps into a rich-text name.
 * UserDataManager's properties forward to the info object and return defaults when it is null: 0,
 * null, an empty string, or 3 for roleType.
 */
using UnityEngine;
using SLua;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// Marks the class for SLua so it can be used from Lua.
    /// </summary>
    [CustomLuaClassAttribute]
	public class PlayerActorInfo
	{
        /// <summary>
        /// The experience value before the most recent change. It is updated only by SetExp, and
        /// only when the value differs.
        /// </summary>
        public long lastExp;
        public uint playeruid;
        /// <summary>
        /// The level before the most recent Level assignment. It is updated on every set, even when
        /// the value is unchanged.
        /// </summary>
        public int LastLevel;
        public long DBID;
		public int roleType;
		public string titleName;
		public int honorID;
        public int createTime;

		public int marryState;
		public string partnerName;
        private int title;
        private string name;
        private long exp;
        private int level;
        
        public int babyId;

        // 初始化
		public PlayerActorInfo()
		{

		}

        /// <summary>
        /// Setting an equal value changes nothing and sends no notification. For example, at exp
        /// 100, SetExp(150) gives lastExp 100, exp 150 and one notification, and a second
        /// SetExp(150) does nothing.
        /// </summary>
        public void SetExp(long val)
        {
            long value = val;
            if (value != this.exp)
            {
                this.lastExp = this.exp;
                this.exp = value;
                NotificationManager.Instance.PostCommand(NoticeCommand.PlayerExpChange);
            }
        }
        public long GetExp()
        {
            return this.exp;
        }
        /// <summary>
        /// Without a title name, this returns the plain name. Otherwise it wraps the name in a
        /// white colour tag with a bracketed prefix whose first field is the title length plus 9,
        /// padded to three digits. For example, title "abc" and name "Hero" give
        /// "&lt;color=#ffffff&gt;[012#01#abc#s]Hero&lt;/color&gt;". The setter writes the same
        /// field as Name.
        /// </summary>
        public string NickName
        {
            set
            {
                this.name = value;
            }
            get
            {
               string nickName = this.name;
               if (!string.IsNullOrEmpty(this.titleName))
               {
                   nickName = string.Format("<color={0}>[{1:D3}#{2:D2}#{3}#s]{4}</color>", "#ffffff", this.titleName.Length + 9, 1, this.titleName, this.name);
               }

               return nickName;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Stores the ID and looks up its table row. titleName is replaced only when a row is
        /// found, so an unknown ID keeps the previous titleName, which NickName keeps showing. A
        /// negative ID wraps when cast to uint.
        /// </summary>
        public int titleId
        {
            set
            {
                this.title = value;
                TitleDetailECont titlePro = TitleTable.GetTitleDataByID((uint)(this.title));
                if (titlePro != null)
                {
                    this.titleName = titlePro.sprite;
                }
            }

            get
            {
                return this.title;
            }
        }
        
        /// <summary>
        /// LastLevel takes the old level on every set. For example, at level 5, setting 6 gives
        /// LastLevel 5; setting 6 again gives LastLevel 6.
        /// </summary>
        public int Level { 
            set{
                this.LastLevel = level;
                this.level = value;
            }
            get{
                return this.level;
            }
        }

        public int BabyId
        {
            get { return this.babyId; }
            set { this.babyId = value; }
        }
    }

    /// <summary>
    /// Lazily created singleton facade over one PlayerActorInfo. Every property is a null-guarded
    /// pass-through, and setters do nothing while the info is null.
    /// </summary>
    public class UserDataManager
	{
        private static UserDataManager instance = null;

        public string Session { get; set; }

		/// <summary>
		/// Returns 3 when no info object is present, and 0 is not used as the default here.
		/// </summary>
		public int roleType {
			get {
				if (this.playerActorInfo != null) {
					return this.playerActorInfo.roleType;
				}
				return 3;
			}
			set {
				if (this.playerActorInfo != null) {
					this.playerActorInfo.roleType = value;
				}
			}
		}

        public int Level
        {
            get {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.Level;
                }
                return 0;
            }
            set {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.Level = value;
                }
            }
        }


        public long Exp
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.GetExp();
                }
                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.SetExp(value);
                }
            }
        }


        public uint playeruid
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.playeruid;
                }

                return 0;
            }

            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.playeruid = value;
                }
            }
        }

        public long DBID
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.DBID;
                }

                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.DBID = value;
                }
            }
        }

        /// <summary>
        /// Returns the formatted, title-wrapped nickname, not the raw Name, and null when no info
        /// is present.
        /// </summary>
        public string NickName
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.NickName;
                }
                return null;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.NickName = value;
                }
            }
        }

        public int title
        {
            get{
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.titleId;
                }
                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.titleId = value;
                }
            }
        }

        public int HonorID
        {
            get{
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.honorID;
                }
                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.honorID = value;
                }
            }
        }

        public int CreateTime
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.createTime;
                }
                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.createTime = value;
                }
            }
        }

        public int MarryState
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.marryState;
                }
                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.marryState = value;
                }
            }
        }

        /// <summary>
        /// Defaults to an empty string, unlike NickName, which defaults to null.
        /// </summary>
        public string PartnerName
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.partnerName;
                }
                return string.Empty;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.partnerName = value;
                }
            }
        }

        public int BabyId
        {
            get
            {
                if (this.playerActorInfo != null)
                {
                    return this.playerActorInfo.BabyId;
                }
                return 0;
            }
            set
            {
                if (this.playerActorInfo != null)
                {
                    this.playerActorInfo.babyId = value;
                }
            }
        }



        /// <summary>
        /// 主角信息
        /// </summary>
        public PlayerActorInfo playerActorInfo;
        
        /// <summary>
        /// The constructor always creates the info object, so the null fallbacks only apply if the
        /// public field is later set to null.
        /// </summary>
        public UserDataManager()
        {
            playerActorInfo = new PlayerActorInfo();
        }

        /// <summary>
        /// Singleton
        /// </summary>
        public static UserDataManager Instance
        {
            // Created on first access through a plain null check.
            get{
                if (instance == null)
                {
                    instance = new UserDataManager();
                }
                return instance;
            }
        }
    }
}
