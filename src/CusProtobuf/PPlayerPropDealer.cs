/*
 * Returns a player property object to its blank state. Numbers go to zero, strings go to null and
 * the Specified flags are cleared. Both avatar objects are recycled through PAvatarDealer before
 * the player object itself is recycled.
 */
namespace CusProtobuf
{
	public class PPlayerPropDealer
	{
		public static void OnRecycle(PPlayerProp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.dropOwner = 0;
			pv.dropOwnerSpecified = false;
			pv.evolution = 0;
			pv.evolutionSpecified = false;
			pv.Guardian = 0;
			pv.GuardianSpecified = false;
			pv.guildId = 0L;
			pv.guildIdSpecified = false;
			pv.guildName = null;
			pv.guildNameSpecified = false;
			pv.hangup = 0;
			pv.hangupSpecified = false;
			pv.honorId = 0;
			pv.honorIdSpecified = false;
			pv.level = 0;
			pv.levelSpecified = false;
			pv.nick = null;
			pv.nickSpecified = false;
			pv.partnetNick = null;
			pv.partnetNickSpecified = false;
			pv.pkMode = 0;
			pv.pkModeSpecified = false;
			pv.pkValue = 0;
			pv.pkValueSpecified = false;
			pv.playerId = 0L;
			pv.playerIdSpecified = false;
			pv.rankId = 0;
			pv.rankIdSpecified = false;
			pv.roleType = 0;
			pv.roleTypeSpecified = false;
			pv.teamId = 0L;
			pv.teamIdSpecified = false;
			pv.titleId = 0;
			pv.titleIdSpecified = false;
			pv.isMarry = 0;
			pv.isMarrySpecified = false;
			pv.nickName = null;
			pv.isMarrySpecified = false;
			// chModel and shield reset to -1 rather than 0, while shieldmax goes to 0, so a reused
			// object starts with those two at -1.
			pv.chModel = -1;
			pv.chModelSpecified = false;
			pv.serverName = null;
			pv.serverNameSpecified = false;
			pv.shield = -1L;
			pv.shieldSpecified = false;
			pv.shieldmax = 0L;
			pv.shieldmaxSpecified = false;
			pv.serverId = 0;
			pv.serverIdSpecified = false;
			// The same dealer handles both the live avatar and the base avatar; each is recycled
			// before its reference is nulled.
			PAvatarDealer.OnRecycle(pv.avatar);
			pv.avatar = null;
			PAvatarDealer.OnRecycle(pv.baseAvatar);
			pv.baseAvatar = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}
