/*
 * Keeps the items attached to one actor (two weapon slots, a mount and wings) in one array indexed
 * by EPropInstanceType, and passes work on to them. Init must run first: it binds the actor, sizes
 * the array and fills the two weapon slots. The mount and wing slots stay empty until ChangePorp
 * with an ID creates them. Update each frame, and OnDestroy on teardown, reach every filled slot,
 * and the rider and wing queries read back what those slot objects have computed.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class PropOnActor
    {
        /// <summary>
        /// One slot per EPropInstanceType value. The code treats indexes 0 and 1 as weapons, 2 as
        /// the mount and 3 as the wings, and a slot stays null until something fills it.
        /// </summary>
        PropInstance[] propInsArray;
        Actor actor;
        public PropOnActor()
        {
        }
        /// <summary>
        /// Weapon names come from the actor's own data first and fall back to the base info table
        /// for its type ID. A name can still end up null or empty; the weapon slot is then created
        /// but requests nothing.
        /// </summary>
        public void Init(Actor act)
        {
            actor = act;
            propInsArray = new PropInstance[(int)EPropInstanceType.MaxNum];
            string mainWeaponName = actor.ActData.mainHandName;
            if (string.IsNullOrEmpty(mainWeaponName))
            {
                CusProtobuf.CharactorBaseInfoECont cbInfo = ActorTable.GetBaseInfoByTypeID(actor.TypeID);
                if (cbInfo != null)
                {
                    mainWeaponName = cbInfo.mainhand;
                }
            }
            string secondWeaponName = actor.ActData.offHandName;
            if (string.IsNullOrEmpty(secondWeaponName))
            {
                CusProtobuf.CharactorBaseInfoECont cbInfo = ActorTable.GetBaseInfoByTypeID(actor.TypeID);
                if (cbInfo != null)
                {
                    secondWeaponName = cbInfo.offhand;
                }
            }
            // A nonzero wing ID is handed to the actor's own ChangeWing here, not to a wing slot.
            int wingID = actor.ActData.wingID;
            if (wingID != 0)
            {
                actor.ChangeWing();
            }
            // Weapons are set last, after the array exists and the actor is bound, because each
            // new WeaponInstance looks up its bone on the actor's inner object during its own
            // Init.
            ChangePorp(EPropInstanceType.MainWeapon, mainWeaponName);
            ChangePorp(EPropInstanceType.SecondWeapon, secondWeaponName);
        }

        /// <summary>
        /// Called when the actor's inner object may have changed, so each filled slot finds again
        /// the object and bone it follows.
        /// </summary>
        public void ResetFollowTarget()
        {
            for (int i = 0; i < (int)EPropInstanceType.MaxNum; i++)
            {
                PropInstance pro = propInsArray[i];
                if (pro != null)
                {
                    pro.ResetParent();
                }
            }
        }

        /// <summary>
        /// True only when the mount slot holds a RiderInstance whose mount actor has its entity
        /// created; an empty slot gives false.
        /// </summary>
        public bool IsRiderCreate
        {
            get
            {
                RiderInstance riderInstance = propInsArray[(int)EPropInstanceType.MainRide] as RiderInstance;
                if (riderInstance != null && riderInstance.IsRiderCreate)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the seat position that RiderInstance.Update last computed from the mount's ride
        /// bone, or the zero vector when there is no mount slot.
        /// </summary>
        public Vector3 GetActorOnRiderPos()
        {
            RiderInstance riderInstance = propInsArray[(int)EPropInstanceType.MainRide] as RiderInstance;
            if (riderInstance == null)
            {
                return Vector3.zero;
            }
            return riderInstance.ActorPos;
        }

        /// <summary>
        /// Same source as the position: the seat rotation from the last RiderInstance.Update, or
        /// identity without a mount slot.
        /// </summary>
        public Quaternion GetActorOnRiderRotation()
        {
            RiderInstance riderInstance = propInsArray[(int)EPropInstanceType.MainRide] as RiderInstance;
            if (riderInstance == null)
            {
                return Quaternion.identity;
            }
            return riderInstance.ActorRotation;
        }

        public bool IsWingCreate
        {
            get 
            {
                WingInstance riderInstance = propInsArray[(int)EPropInstanceType.Wing] as WingInstance;
                if (riderInstance != null && riderInstance.IsWingCreate)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Only weapon slots (index below 2) are handled by name; other types are ignored. The slot
        /// object is created once and reused, so repeated calls only swap the loaded weapon.
        /// </summary>
        public void ChangePorp(EPropInstanceType propType, string resName)
        {
            int index = (int)propType;
            if (index < 2)
            {
                WeaponInstance proInstance = propInsArray[index] as WeaponInstance;
                if (proInstance == null)
                {
                    proInstance = new WeaponInstance();
                    proInstance.Init(propType, actor);
                    propInsArray[index] = proInstance;
                }
                proInstance.ChangeProp(resName);
            }            
        }

        /// <summary>
        /// Mount (index 2) and wings (index 3) are chosen by table ID. Each slot object is created
        /// on first use and then told the new ID; any other type is ignored.
        /// </summary>
        public void ChangePorp(EPropInstanceType propType,int resID)
        {
            int index = (int)propType;
            if (index == 2)//坐骑
            {
                RiderInstance riderInstance = propInsArray[index] as RiderInstance;
                if (riderInstance == null)
                {
                    riderInstance = new RiderInstance();
                    riderInstance.Init(propType, actor);
                    propInsArray[index] = riderInstance;
                }
                riderInstance.ChangeProp(resID);
            }
            else if (index == 3)//翅膀
            {
                WingInstance wingInstance = propInsArray[index] as WingInstance;
                if (wingInstance == null)
                {
                    wingInstance = new WingInstance();
                    wingInstance.Init(propType, actor);
                    propInsArray[index] = wingInstance;
                }
                wingInstance.ChangeProp(resID);
            }
        }

        /// <summary>
        /// Always returns two entries, main weapon first. An entry is null when its slot is empty;
        /// otherwise it is the slot's current name, which may itself be null.
        /// </summary>
        public string[] GetAllWeaponsNames()
        {
            string[] propNames = new string[2];
            for (int i = 0; i < 2; i++)
            {
                PropInstance proInstance = propInsArray[i];
                if (proInstance != null)
                {
                    string proName = proInstance.GetResName();
                    propNames[i] = proName;
                }
            }

            return propNames;
        }

        /// <summary>
        /// Returns 0 when the array is missing, has a different size, or holds no wing slot;
        /// otherwise it returns the wing slot's current ID.
        /// </summary>
        public int GetWingID()
        {
            if (propInsArray != null && propInsArray.Length == (int)EPropInstanceType.MaxNum)
            {
                WingInstance wingInstance = propInsArray[(int)EPropInstanceType.Wing] as WingInstance;
                if (wingInstance != null)
                {
                    return wingInstance.WingID;
                }
            }
            return 0;
        }

        /// <summary>
        /// Iterates the whole array, so mount and wing slots also get their per-frame follow step.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < propInsArray.Length; i++)
            {
                PropInstance proInstance = propInsArray[i];
                if (proInstance != null)
                {
                    proInstance.Update();
                }
            }
        }

        /// <summary>
        /// Each slot releases what it holds (weapons go back to the pool, mount and wing actors are
        /// destroyed) before the array is dropped.
        /// </summary>
        public void OnDestroy()
        {
            for (int i = 0; i < propInsArray.Length; i++)
            {
                PropInstance instance = propInsArray[i];
                if (instance != null)
                {
                    instance.Destroy();
                }
            }
            propInsArray = null;
        }
    }
}
