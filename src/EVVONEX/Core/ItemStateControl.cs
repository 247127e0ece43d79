/*
 * Controls a dropped item lying in the world. ItemBorn starts the item at its dropper, if that
 * actor still exists, and arcs it over 0.4 s to the item's own position; ItemStatic skips the arc.
 * Update advances the arc and afterwards calls TryPick on each call. TryPick checks the local
 * player's horizontal distance and the item's pick rules, then either sends a pick request to the
 * server or shows a warning once. isPick on the item's OnLineItemData marks a request as already
 * sent.
 */
using CusProtobuf;
using EVVONEX.Net;
using EVVONEX.UI;
using UnityEngine;

namespace EVVONEX.Core
{
    public class ItemStateControl : ActorStateControl
    {
        private bool isDroping = false;

        /// <summary>
        /// maxTime is the flight time of the drop arc in seconds, and VSpeed is the initial upward
        /// speed.
        /// </summary>
        float maxTime = 0.4f;

        float VSpeed = 6f;

        const float pickDis = 0.5f;

        Actor itemActor;

        Vector3 startPos;

        Vector3 targetPos;

        float passTime = 0;

        bool isWarningTextShow;
 
        /// <summary>
        /// A warning can only show again after the player has moved more than this far from the
        /// item.
        /// </summary>
        float showWarningTextDis = 2f;

        OnLineItemData onLineItemData;


        public Vector3 TargetPos
        {
            get { return targetPos; }
        }

        public ItemStateControl()
        {

        }


        public void ItemStatic(Actor dropItem)
        {
            isDroping = false;
            // ActData must be an OnLineItemData; otherwise the cast gives null and the next line
            // throws.
            onLineItemData = dropItem.ActData as OnLineItemData;
            onLineItemData.isPick = false;
            this.itemActor = dropItem;
            targetPos = dropItem.Pos;
            startPos = dropItem.Pos;
        }

        public void ItemBorn(Actor dropItem)
        {
            itemActor = dropItem;
            onLineItemData = dropItem.ActData as OnLineItemData;
            onLineItemData.isPick = false;
            uint dropActorID = itemActor.ActData.DroperUid;
            Vector3 target = itemActor.Pos;
            Actor droperActor = ActorManager.Instance.GetActorByUID(dropActorID);
            // Without a dropper, the arc starts at the target, so the horizontal distance is 0 and
            // the item just hops in place. With VSpeed 6 and maxTime 0.4, it peaks 0.6 above the
            // ground at t = 0.2.
            Vector3 dropperPos = target;
            if (droperActor != null)
            {
                dropperPos = droperActor.Pos;
                itemActor.Pos = dropperPos;
                StartDropAni(target);
            }
            else
            {
                itemActor.Pos = target;
                StartDropAni(target);
            }
        }

        void StartDropAni(Vector3 target)
        {
            isDroping = true;
            passTime = 0;
            startPos = itemActor.Pos;
            targetPos = target;
        }

        void EndDropAni()
        {
            isDroping = false;
            itemActor.Pos = targetPos;
        }

        void Update()
        {
            if (isDroping)
            {

                Vector2 startPos2d = new Vector2(startPos.x, startPos.z);
                Vector2 targetPos2d = new Vector2(targetPos.x, targetPos.z);

                float startHeight = startPos.y;
                float targetHeight = targetPos.y;




                float dis2d = Vector2.Distance(startPos2d, targetPos2d);
                // The horizontal motion runs at a constant speed that covers the full distance in
                // maxTime.
                float xzSpeed = dis2d / maxTime;

                Vector2 xzPos = startPos2d + (targetPos2d - startPos2d).normalized * xzSpeed * passTime;

                float s = targetHeight - startHeight;

                // a is chosen so that y reaches the target height at t = maxTime. For example,
                // with the target 1 lower (s = −1), a = (6·0.4 + 1) / 0.16 = 21.25.
                float a = (VSpeed * maxTime - s) / (maxTime * maxTime);

                float yPos = startHeight + VSpeed * passTime - a * passTime * passTime;
 
                Vector3 pos = new Vector3(xzPos.x, yPos , xzPos.y);

                 itemActor.Pos = pos; 

                // passTime is checked before it is advanced. The frame on which it reaches 0.4 is
                // the last frame of flight, and EndDropAni snaps the item exactly onto targetPos.
                if (passTime >= maxTime)
                {
                    EndDropAni();
                }
                else
                {
                    passTime += Time.deltaTime;
                }
            }
            else
            {
                TryPick();

            }
        }

        /// <summary>
        /// ignoreDis counts the distance as 0. Distance is measured on the xz plane from targetPos,
        /// not from the item's current position. onLineItemData must already be set by ItemStatic
        /// or ItemBorn. The method returns true only when a pick request is sent.
        /// </summary>
        public bool TryPick(bool ignoreDis = false)
        {
            bool isPickAlready = onLineItemData.isPick;
            if (!isPickAlready)
            {
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    float dis = 0;
                    if (!ignoreDis)
                    {
                        dis = Vector2.Distance(new Vector2(targetPos.x, targetPos.z), new Vector2(player.Pos.x, player.Pos.z));
                    }
                    if (dis < pickDis)
                    {

                        int canState = onLineItemData.IsItemCanBePickedByPlayer(false);
                        // canState 0 sends the request, and states 3 and 4 each show their own
                        // warning ID once. Any other value does nothing.
                        if (canState == 0)
                        {
                            PickedItem();
                            return true;
                        }
                        else if (canState == 3)
                        {
                            if (!isWarningTextShow)
                            {
                                WarningTextManager.Instance.Show(7007);
                                isWarningTextShow = true;
                            }

                        }


                        else if (canState == 4)
                        {
                            if (!isWarningTextShow)
                            {
                                WarningTextManager.Instance.Show(7026);
                                isWarningTextShow = true;
                            }
                        }

                    }
                    else if (isWarningTextShow && dis > showWarningTextDis)
                    {
                        isWarningTextShow = false;
                    }
                }
            }

            return false;
        }


        void PickedItem()
        {
            if (onLineItemData != null)
            {
                // isPick is set before sending, so later Update calls do not send the request
                // again.
                onLineItemData.isPick = true;
            }
            CusProtobuf.PickUpReq pickReq = new CusProtobuf.PickUpReq();
            pickReq.uid = itemActor.GUID;
            // The request carries the item's GUID and is serialized with ProtobufTool before being
            // sent as a PickUpItemReq package.
            byte[] bytes = EVVONEX.Net.ProtobufTool.PSerialize(pickReq);
            EVVONEX.Net.PackageForSend pfs = new EVVONEX.Net.PackageForSend(CusProtobuf.EProtocol.PickUpItemReq, bytes);
            EVVONEX.Net.NetworkManager.Instance.SendMessageToServer(pfs);
        }


        public void PlayerPickRsp(bool pickUpSucceed)
        {
            if (!pickUpSucceed)
            {
                if (onLineItemData != null)
                {
                }
            }
        }
    }
}
