/*
 * Value type carrying one floating-number request: the actor it belongs to, its kind, the hurt
 * type, the amount and a starting direction stored in dir.
 */
using UnityEngine;

namespace EVVONEX.Core
{
  public struct FlyNumRequest
  {
    public Actor actor;
    public EFlyNumType  flyNumType;
    public EHurtType damageType;
    public int num;

    public Vector3 dir;

    public FlyNumRequest(Actor actor, EFlyNumType flyNumType, EHurtType damageType,
                         int num, Vector3 startDir)
    {
      this.actor = actor;
      this.flyNumType = flyNumType;
      this.damageType = damageType;
      this.num = num;
      this.dir = startDir;
    }
  }
} // namespace Core
