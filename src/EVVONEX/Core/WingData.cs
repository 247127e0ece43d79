/*
 * Builds the actor data for a wing. The constructor stores the id and the property set, then fills
 * in fixed base values and a fixed model description.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core {
    public class WingData : ActorData {

        public uint BelongID { get; set; }  //归属人ID
        public GameObject BelongGo { get; set; }
        float tempBaseSpeed;

        public WingData(uint uid, CusProtobuf.PActorPropSet actorSet) {
            guid = uid;
            SetActorProp(actorSet);
            // SetBaseInfo must run before SetModelInfo because it sets tempBaseSpeed, which
            // becomes the model speed. In the reverse order, the speed would still be 0.
            SetBaseInfo();
            SetModelInfo();
        }
        public override void SetBaseInfo() {
            tempBaseSpeed = 1000f;
            MoveSpeed = 1f;
        }
        public override EActorType ActorType {
            get { return EActorType.Wing; }
        }
        public override void SetModelInfo() {
            baseModelInfoECont = new CusProtobuf.ModelInfoECont();
            baseModelInfoECont.width  = 1f;
            // Takes the 1000 set in SetBaseInfo, which is separate from the MoveSpeed of 1.
            baseModelInfoECont.speed  = tempBaseSpeed;
            baseModelInfoECont.flyrate  = 0;
            baseModelInfoECont.shakerate  = 0;
            baseModelInfoECont.height  = 2f;
            baseModelInfoECont.scale   = 1f;
            baseModelInfoECont.size  = 1f;
            SetModelInfo(baseModelInfoECont);
        }
    }
}
