/*
 * Gives each named request and response identifier a fixed integer, and marks the enum with
 * protobuf-net attributes so it is treated as a protobuf enum whose schema names match the C#
 * names. Only the numbers survive binary encoding, so they are the contract: two sides decode a
 * value as the same member only if they agree on its number. Values sit in numeric ranges that
 * mostly begin near a multiple of one hundred. Within a range, a name ending in Req usually takes
 * an odd number n and the Rsp with the same stem takes n + 1. Response names with no request
 * usually take an even number and leave the odd number below it unused; the exceptions are noted
 * where they occur.
 */
using ProtoBuf; 
namespace CusProtobuf{
	/// <summary>
	/// ProtoContract makes protobuf-net treat the enum as a protobuf type, and its Name is the
	/// identifier the enum gets in .proto schema text; here it equals the C# name. Binary protobuf
	/// data carries no names, only numbers. Renaming a member is therefore invisible on the wire,
	/// while renumbering one changes what any already encoded value decodes to.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EProtocol")]
	public enum EProtocol
	{
		/// <summary>
		/// Zero is the C# default for an EProtocol field or array element that is never assigned,
		/// and it is also the protobuf default for an enum field, so an unset value reads back as
		/// TEST. If a real request or response held 0, it could not be told apart from a missing
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TEST", Value=0)]
		TEST = 0,
		/// <summary>
		/// Numbers 1 to 7 have no member. A cast such as (EProtocol)5 still compiles and keeps 5,
		/// but Enum.IsDefined returns false for it and ToString returns "5", so code that turns
		/// numbers into names must allow for this gap and every later one. ErrorMsgRsp takes 8, an
		/// even number, with no Req partner.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorMsgRsp", Value=8)]
		ErrorMsgRsp = 8,
		/// <summary>
		/// ReconnectReq 11 and ReconnectRsp 12 show the usual pairing: the Req on an odd number n
		/// and the Rsp with the same stem on n + 1, so RoleListReq 13 answers with RoleListRsp 14.
		/// GetWorldLevelRsp, just above, takes 10 alone and leaves 9 unused. The pairing is only a
		/// numbering habit; nothing in the enum ties a Req to its Rsp.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetWorldLevelRsp", Value=10)]
		GetWorldLevelRsp = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"ReconnectReq", Value=11)]
		ReconnectReq = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"ReconnectRsp", Value=12)]
		ReconnectRsp = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"RoleListReq", Value=13)]
		RoleListReq = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"RoleListRsp", Value=14)]
		RoleListRsp = 14,
		/// <summary>
		/// Values 15 to 20 are unused, and the pairs resume at 21. A new member may take an unused
		/// number, but taking one already in use gives two names one value. ToString may then
		/// report either name, and a switch that lists both as case labels fails to compile because
		/// the two labels have the same constant value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AuthReq", Value=21)]
		AuthReq = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"AuthRsp", Value=22)]
		AuthRsp = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateRoleReq", Value=23)]
		CreateRoleReq = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateRoleRsp", Value=24)]
		CreateRoleRsp = 24,
		/// <summary>
		/// DelRoleReq 25, SelectRoleReq 27 and CreateNickReq 29 continue a run of pairs with no
		/// gaps, so every number from 21 to 34 is taken. A member inserted between them would have
		/// to take a number outside that span.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DelRoleReq", Value=25)]
		DelRoleReq = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"DelRoleRsp", Value=26)]
		DelRoleRsp = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"SelectRoleReq", Value=27)]
		SelectRoleReq = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"SelectRoleRsp", Value=28)]
		SelectRoleRsp = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateNickReq", Value=29)]
		CreateNickReq = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateNickRsp", Value=30)]
		CreateNickRsp = 30,
		/// <summary>
		/// Every member has an explicit value, so the order of the lines does not affect any
		/// number. Moving TransferSceneReq elsewhere in the list, or inserting a member above it,
		/// leaves it at 31. The C# constant and the ProtoEnum Value agree here, and that agreement
		/// must be kept if either is edited.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TransferSceneReq", Value=31)]
		TransferSceneReq = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"TransferSceneRsp", Value=32)]
		TransferSceneRsp = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitForStartReq", Value=33)]
		WaitForStartReq = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitForStartRsp", Value=34)]
		WaitForStartRsp = 34,
		/// <summary>
		/// RoleInitRsp 42 and AddExpRsp 44 are response names with no request. Each takes an even
		/// number and leaves the odd number below it (41, 43) unused, so 42 % 2 == 0 matches the
		/// even slot that paired responses also use. Values 35 to 41 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RoleInitRsp", Value=42)]
		RoleInitRsp = 42,
		[global::ProtoBuf.ProtoEnum(Name=@"AddExpRsp", Value=44)]
		AddExpRsp = 44,
		/// <summary>
		/// Protobuf writes an enum field as a varint, seven value bits per byte, so any value from
		/// 0 to 127 costs one byte: TitleUpLevelReq 51 is written as 0x33. Every member in this
		/// first range, up to 76, stays below 128 and so encodes in a single byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TitleUpLevelReq", Value=51)]
		TitleUpLevelReq = 51,
		[global::ProtoBuf.ProtoEnum(Name=@"TitleUpLevelRsp", Value=52)]
		TitleUpLevelRsp = 52,
		[global::ProtoBuf.ProtoEnum(Name=@"ChangeNameReq", Value=53)]
		ChangeNameReq = 53,
		[global::ProtoBuf.ProtoEnum(Name=@"ChangeNameRsp", Value=54)]
		ChangeNameRsp = 54,
		/// <summary>
		/// GetTargetPlayerInfoReq 55 and its Rsp 56 are separate values from
		/// GetTargetPlayerBriefReq 509 and GetTargetPlayerBriefRsp 510 further down. A case label
		/// for one pair does not match the other, so code that handles both needs four labels.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetTargetPlayerInfoReq", Value=55)]
		GetTargetPlayerInfoReq = 55,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTargetPlayerInfoRsp", Value=56)]
		GetTargetPlayerInfoRsp = 56,
		/// <summary>
		/// The honor names interleave. HonorInitRsp 58, GetHonorRsp 60, LostHonorRsp 64 and
		/// GetNewHonorRsp 68 take even slots alone, while HonorShowReq 61 / 62 and
		/// OpenHonorWindowReq 65 / 66 are pairs. Numbers 57, 59, 63 and 67 stay unused, so none of
		/// the honor responses without a request lands on an odd number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HonorInitRsp", Value=58)]
		HonorInitRsp = 58,
		[global::ProtoBuf.ProtoEnum(Name=@"GetHonorRsp", Value=60)]
		GetHonorRsp = 60,
		[global::ProtoBuf.ProtoEnum(Name=@"HonorShowReq", Value=61)]
		HonorShowReq = 61,
		[global::ProtoBuf.ProtoEnum(Name=@"HonorShowRsp", Value=62)]
		HonorShowRsp = 62,
		[global::ProtoBuf.ProtoEnum(Name=@"LostHonorRsp", Value=64)]
		LostHonorRsp = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenHonorWindowReq", Value=65)]
		OpenHonorWindowReq = 65,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenHonorWindowRsp", Value=66)]
		OpenHonorWindowRsp = 66,
		[global::ProtoBuf.ProtoEnum(Name=@"GetNewHonorRsp", Value=68)]
		GetNewHonorRsp = 68,
		/// <summary>
		/// GuideInitRsp 72 sits just below the GuideCompleteReq 73 / GuideCompleteRsp 74 pair: an
		/// Init response on the even slot in front of a request. Values 69 to 71 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GuideInitRsp", Value=72)]
		GuideInitRsp = 72,
		[global::ProtoBuf.ProtoEnum(Name=@"GuideCompleteReq", Value=73)]
		GuideCompleteReq = 73,
		[global::ProtoBuf.ProtoEnum(Name=@"GuideCompleteRsp", Value=74)]
		GuideCompleteRsp = 74,
		/// <summary>
		/// SuperVipInfoRsp 76 is the highest value in the first range, and 77 to 101 are unused. A
		/// test such as value &lt; 100 therefore covers TEST through SuperVipInfoRsp and nothing
		/// else.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SuperVipInfoRsp", Value=76)]
		SuperVipInfoRsp = 76,
		/// <summary>
		/// This range runs from 102 to 212, so the hundreds digit does not bound it: grouping
		/// members by value / 100 splits it into groups 1 and 2. EnterDupRsp 102, EnterViewRsp 104
		/// and LeaveViewRsp 106 are responses with no request, each on an even number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterDupRsp", Value=102)]
		EnterDupRsp = 102,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterViewRsp", Value=104)]
		EnterViewRsp = 104,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveViewRsp", Value=106)]
		LeaveViewRsp = 106,
		/// <summary>
		/// StartMoveReq 107 / 108, StopMoveReq 109 / 110 and CastSkillReq 111 / 112 are three
		/// back-to-back pairs, so every number from 107 to 112 is taken. Nothing can be added
		/// between them without reusing a number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"StartMoveReq", Value=107)]
		StartMoveReq = 107,
		[global::ProtoBuf.ProtoEnum(Name=@"StartMoveRsp", Value=108)]
		StartMoveRsp = 108,
		[global::ProtoBuf.ProtoEnum(Name=@"StopMoveReq", Value=109)]
		StopMoveReq = 109,
		[global::ProtoBuf.ProtoEnum(Name=@"StopMoveRsp", Value=110)]
		StopMoveRsp = 110,
		[global::ProtoBuf.ProtoEnum(Name=@"CastSkillReq", Value=111)]
		CastSkillReq = 111,
		[global::ProtoBuf.ProtoEnum(Name=@"CastSkillRsp", Value=112)]
		CastSkillRsp = 112,
		/// <summary>
		/// From 114 to 132 each member is a response with no request on an even number: 114, 116,
		/// 118, 120, 122, 124, 126, 128, 130 and 132. Every odd number between them is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SyncCastSkillRsp", Value=114)]
		SyncCastSkillRsp = 114,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncDamageRsp", Value=116)]
		SyncDamageRsp = 116,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncActorDieRsp", Value=118)]
		SyncActorDieRsp = 118,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncActorReliveRsp", Value=120)]
		SyncActorReliveRsp = 120,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncAddBuffRsp", Value=122)]
		SyncAddBuffRsp = 122,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncUpdateBuffRsp", Value=124)]
		SyncUpdateBuffRsp = 124,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncDelBuffRsp", Value=126)]
		SyncDelBuffRsp = 126,
		/// <summary>
		/// TeleportPosRsp 128 is the first value that needs two varint bytes: 128 is written as
		/// 0x80 0x01, the low seven bits (0) with the continuation bit set, then 1. Every value
		/// from 128 to 16383 takes two bytes, and the largest value in the enum, 9928, is within
		/// that bound.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TeleportPosRsp", Value=128)]
		TeleportPosRsp = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncPlayerPropRsp", Value=130)]
		SyncPlayerPropRsp = 130,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncFighterPropRsp", Value=132)]
		SyncFighterPropRsp = 132,
		/// <summary>
		/// RushReq 133 pairs by number with SyncRushRsp 134, although the stems differ. Deriving
		/// the response name by swapping Req for Rsp gives "RushRsp", which is not a member, so
		/// Enum.TryParse on that text returns false. Pairs are linked by n and n + 1, not by name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RushReq", Value=133)]
		RushReq = 133,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncRushRsp", Value=134)]
		SyncRushRsp = 134,
		[global::ProtoBuf.ProtoEnum(Name=@"PickUpItemReq", Value=135)]
		PickUpItemReq = 135,
		[global::ProtoBuf.ProtoEnum(Name=@"PickUpItemRsp", Value=136)]
		PickUpItemRsp = 136,
		/// <summary>
		/// ReliveReq 141 / ReliveRsp 142 and SyncActorReliveRsp 120 are three distinct numbers,
		/// although all three names mention relive. Values 137 to 140 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ReliveReq", Value=141)]
		ReliveReq = 141,
		[global::ProtoBuf.ProtoEnum(Name=@"ReliveRsp", Value=142)]
		ReliveRsp = 142,
		/// <summary>
		/// SetPkModeReq 143 / 144 and TransPortalReq 145 / 146 continue the back-to-back pairs from
		/// ReliveReq 141, so 141 to 146 are all taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SetPkModeReq", Value=143)]
		SetPkModeReq = 143,
		[global::ProtoBuf.ProtoEnum(Name=@"SetPkModeRsp", Value=144)]
		SetPkModeRsp = 144,
		[global::ProtoBuf.ProtoEnum(Name=@"TransPortalReq", Value=145)]
		TransPortalReq = 145,
		[global::ProtoBuf.ProtoEnum(Name=@"TransPortalRsp", Value=146)]
		TransPortalRsp = 146,
		/// <summary>
		/// SyncCastSkillEffectRsp 148 is a separate value from SyncCastSkillRsp 114 and
		/// CastSkillRsp 112, so the three skill-cast names map to three numbers. 147 is unused,
		/// which keeps this response on an even slot just before RideMountReq 149.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SyncCastSkillEffectRsp", Value=148)]
		SyncCastSkillEffectRsp = 148,
		[global::ProtoBuf.ProtoEnum(Name=@"RideMountReq", Value=149)]
		RideMountReq = 149,
		[global::ProtoBuf.ProtoEnum(Name=@"RideMountRsp", Value=150)]
		RideMountRsp = 150,
		[global::ProtoBuf.ProtoEnum(Name=@"DownMountReq", Value=151)]
		DownMountReq = 151,
		[global::ProtoBuf.ProtoEnum(Name=@"DownMountRsp", Value=152)]
		DownMountRsp = 152,
		/// <summary>
		/// DupPhaseRsp 154 starts another run of responses without requests on even numbers: 154,
		/// 156, 158, 160, 162 and 164. Each odd number from 153 to 163 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DupPhaseRsp", Value=154)]
		DupPhaseRsp = 154,
		[global::ProtoBuf.ProtoEnum(Name=@"DupRewardRsp", Value=156)]
		DupRewardRsp = 156,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncActorPropRsp", Value=158)]
		SyncActorPropRsp = 158,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowUIRsp", Value=160)]
		ShowUIRsp = 160,
		[global::ProtoBuf.ProtoEnum(Name=@"DupPropInitRsp", Value=162)]
		DupPropInitRsp = 162,
		[global::ProtoBuf.ProtoEnum(Name=@"DupPropUpdateRsp", Value=164)]
		DupPropUpdateRsp = 164,
		/// <summary>
		/// LeaveBattleReq 165 / 166 restarts the pairs. PlayerDupPropInitRsp 168 and
		/// PlayerDupPropUpdateRsp 170 repeat DupPropInitRsp 162 and DupPropUpdateRsp 164 with a
		/// Player prefix. Matching names are 6 apart (168 − 162 = 6, 170 − 164 = 6), and all four
		/// have their own numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveBattleReq", Value=165)]
		LeaveBattleReq = 165,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveBattleRsp", Value=166)]
		LeaveBattleRsp = 166,
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerDupPropInitRsp", Value=168)]
		PlayerDupPropInitRsp = 168,
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerDupPropUpdateRsp", Value=170)]
		PlayerDupPropUpdateRsp = 170,
		/// <summary>
		/// The dup-consume names do not form one block. DupConsumeReq 171 / 172, InitDupConsumeRsp
		/// 174 and UpdateDupConsumeRsp 178 surround TeleportReq 175 / 176, so related members have
		/// to be found by name rather than by one span of numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DupConsumeReq", Value=171)]
		DupConsumeReq = 171,
		[global::ProtoBuf.ProtoEnum(Name=@"DupConsumeRsp", Value=172)]
		DupConsumeRsp = 172,
		[global::ProtoBuf.ProtoEnum(Name=@"InitDupConsumeRsp", Value=174)]
		InitDupConsumeRsp = 174,
		[global::ProtoBuf.ProtoEnum(Name=@"TeleportReq", Value=175)]
		TeleportReq = 175,
		[global::ProtoBuf.ProtoEnum(Name=@"TeleportRsp", Value=176)]
		TeleportRsp = 176,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateDupConsumeRsp", Value=178)]
		UpdateDupConsumeRsp = 178,
		/// <summary>
		/// Three teleport names have three distinct numbers: TeleportPosRsp 128, TeleportReq 175 /
		/// 176 and TeleportNpcReq 179 / 180. A case label for one does not catch the others.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TeleportNpcReq", Value=179)]
		TeleportNpcReq = 179,
		[global::ProtoBuf.ProtoEnum(Name=@"TeleportNpcRsp", Value=180)]
		TeleportNpcRsp = 180,
		/// <summary>
		/// FinishDupRsp 182, DupActiveNodeRsp 184 and SyncActorDamageRsp 186 are responses with no
		/// request on even slots. SyncActorDamageRsp 186 is distinct from SyncDamageRsp 116.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FinishDupRsp", Value=182)]
		FinishDupRsp = 182,
		[global::ProtoBuf.ProtoEnum(Name=@"DupActiveNodeRsp", Value=184)]
		DupActiveNodeRsp = 184,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncActorDamageRsp", Value=186)]
		SyncActorDamageRsp = 186,
		/// <summary>
		/// GetDupLineReq 187 / 188 and SwitchLineReq 189 / 190 are adjacent pairs, as are
		/// FinishCollectReq 193 / 194 and DupFinishNodeReq 195 / 196 further on. SkillCdRsp 192
		/// fills the even slot between them, with 191 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetDupLineReq", Value=187)]
		GetDupLineReq = 187,
		[global::ProtoBuf.ProtoEnum(Name=@"GetDupLineRsp", Value=188)]
		GetDupLineRsp = 188,
		[global::ProtoBuf.ProtoEnum(Name=@"SwitchLineReq", Value=189)]
		SwitchLineReq = 189,
		[global::ProtoBuf.ProtoEnum(Name=@"SwitchLineRsp", Value=190)]
		SwitchLineRsp = 190,
		[global::ProtoBuf.ProtoEnum(Name=@"SkillCdRsp", Value=192)]
		SkillCdRsp = 192,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishCollectReq", Value=193)]
		FinishCollectReq = 193,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishCollectRsp", Value=194)]
		FinishCollectRsp = 194,
		[global::ProtoBuf.ProtoEnum(Name=@"DupFinishNodeReq", Value=195)]
		DupFinishNodeReq = 195,
		[global::ProtoBuf.ProtoEnum(Name=@"DupFinishNodeRsp", Value=196)]
		DupFinishNodeRsp = 196,
		/// <summary>
		/// BattleResultRsp 198 and LaddderBattleResultRsp 7710 are separate values, and a case
		/// label for one never matches the other. 197 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BattleResultRsp", Value=198)]
		BattleResultRsp = 198,
		/// <summary>
		/// StartCollectReq 199 and StartCollectRsp 200 straddle a hundreds boundary: in integer
		/// division 199 / 100 is 1 and 200 / 100 is 2, so grouping by hundreds would split this
		/// pair. The n, n + 1 relation still holds, since 199 + 1 = 200.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"StartCollectReq", Value=199)]
		StartCollectReq = 199,
		[global::ProtoBuf.ProtoEnum(Name=@"StartCollectRsp", Value=200)]
		StartCollectRsp = 200,
		/// <summary>
		/// AbortCollectReq 201 / 202 completes three collect pairs with FinishCollectReq 193 / 194
		/// and StartCollectReq 199 / 200. FinishTaskCollectReq sits at 1333, in a different range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AbortCollectReq", Value=201)]
		AbortCollectReq = 201,
		[global::ProtoBuf.ProtoEnum(Name=@"AbortCollectRsp", Value=202)]
		AbortCollectRsp = 202,
		/// <summary>
		/// EnterServerRsp 204 has no EnterServerReq, and 203 is unused, so this response keeps to
		/// an even number. BackServerReq 205 / 206 and GameServerListReq 207 / 208 follow as pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterServerRsp", Value=204)]
		EnterServerRsp = 204,
		[global::ProtoBuf.ProtoEnum(Name=@"BackServerReq", Value=205)]
		BackServerReq = 205,
		[global::ProtoBuf.ProtoEnum(Name=@"BackServerRsp", Value=206)]
		BackServerRsp = 206,
		[global::ProtoBuf.ProtoEnum(Name=@"GameServerListReq", Value=207)]
		GameServerListReq = 207,
		[global::ProtoBuf.ProtoEnum(Name=@"GameServerListRsp", Value=208)]
		GameServerListRsp = 208,
		/// <summary>
		/// SyncGlobalActorListRsp 210 and SyncBossDamageRankListRsp 212 end the range with two
		/// responses on even slots, and 209 and 211 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SyncGlobalActorListRsp", Value=210)]
		SyncGlobalActorListRsp = 210,
		/// <summary>
		/// SyncBossDamageRankListRsp 212 is the top of this range; 213 to 499 are unused. The test
		/// value &gt;= 100 &amp;&amp; value &lt; 300 takes in every member from EnterDupRsp 102 to
		/// here without reaching EnterGameRsp 500.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SyncBossDamageRankListRsp", Value=212)]
		SyncBossDamageRankListRsp = 212,
		/// <summary>
		/// EnterGameRsp takes 500, an even number, so this range opens with a response that has no
		/// request. As a varint, 500 is 0xF4 0x03: 500 = 3 × 128 + 116, and 116 with the
		/// continuation bit is 0xF4.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGameRsp", Value=500)]
		EnterGameRsp = 500,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncServerTimeRsp", Value=502)]
		SyncServerTimeRsp = 502,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPlayerListReq", Value=503)]
		GetPlayerListReq = 503,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPlayerListRsp", Value=504)]
		GetPlayerListRsp = 504,
		/// <summary>
		/// HeartbeatReq 505 / HeartbeatRsp 506 sits between the responses 502 and 508, which have
		/// no request. The odd numbers 501 and 507 are unused, so those responses stay on even
		/// slots.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HeartbeatReq", Value=505)]
		HeartbeatReq = 505,
		[global::ProtoBuf.ProtoEnum(Name=@"HeartbeatRsp", Value=506)]
		HeartbeatRsp = 506,
		/// <summary>
		/// ServOpenTimeRsp 508 is distinct from GetServerStartTimeReq 4085 / 4086 and from
		/// ServOpenActGroupRsp 514. Each is matched only by its own number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ServOpenTimeRsp", Value=508)]
		ServOpenTimeRsp = 508,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTargetPlayerBriefReq", Value=509)]
		GetTargetPlayerBriefReq = 509,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTargetPlayerBriefRsp", Value=510)]
		GetTargetPlayerBriefRsp = 510,
		[global::ProtoBuf.ProtoEnum(Name=@"TipMessageRsp", Value=512)]
		TipMessageRsp = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"ServOpenActGroupRsp", Value=514)]
		ServOpenActGroupRsp = 514,
		/// <summary>
		/// ExitPlayerReq 515 / 516 ends this range, and 517 to 1000 are unused. The next range
		/// begins at 1001, an odd number, so unlike 102 and 500 it opens with a request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ExitPlayerReq", Value=515)]
		ExitPlayerReq = 515,
		[global::ProtoBuf.ProtoEnum(Name=@"ExitPlayerRsp", Value=516)]
		ExitPlayerRsp = 516,
		/// <summary>
		/// PrivateChatReq 1001 encodes as the varint 0xE9 0x07: 1001 = 7 × 128 + 105, and 105 with
		/// the continuation bit is 0xE9. Every member from here to the end also takes two varint
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PrivateChatReq", Value=1001)]
		PrivateChatReq = 1001,
		[global::ProtoBuf.ProtoEnum(Name=@"PrivateChatRsp", Value=1002)]
		PrivateChatRsp = 1002,
		/// <summary>
		/// ChannelChatReq 1003 pairs by number with ChannelChatMsgRsp 1004, although the stems
		/// differ. Swapping Req for Rsp gives "ChannelChatRsp", which is not a member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ChannelChatReq", Value=1003)]
		ChannelChatReq = 1003,
		[global::ProtoBuf.ProtoEnum(Name=@"ChannelChatMsgRsp", Value=1004)]
		ChannelChatMsgRsp = 1004,
		[global::ProtoBuf.ProtoEnum(Name=@"ContactListReq", Value=1005)]
		ContactListReq = 1005,
		[global::ProtoBuf.ProtoEnum(Name=@"ContactListRsp", Value=1006)]
		ContactListRsp = 1006,
		[global::ProtoBuf.ProtoEnum(Name=@"PrivateChatListReq", Value=1007)]
		PrivateChatListReq = 1007,
		[global::ProtoBuf.ProtoEnum(Name=@"PrivateChatListRsp", Value=1008)]
		PrivateChatListRsp = 1008,
		/// <summary>
		/// RecvPrivateChatRsp 1010 and PrivateChatRsp 1002 are distinct values, so a case label for
		/// PrivateChatRsp does not match RecvPrivateChatRsp. 1009 is unused, which keeps the
		/// response on an even slot.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RecvPrivateChatRsp", Value=1010)]
		RecvPrivateChatRsp = 1010,
		/// <summary>
		/// TeamChatReq 1011 / 1012 is separate from OrganizeATeamChatReq 1647 / 1648 in the team
		/// range. The two chat-named pairs do not share numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TeamChatReq", Value=1011)]
		TeamChatReq = 1011,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamChatRsp", Value=1012)]
		TeamChatRsp = 1012,
		[global::ProtoBuf.ProtoEnum(Name=@"MarqueeMsgRsp", Value=1014)]
		MarqueeMsgRsp = 1014,
		/// <summary>
		/// GetVoiceDataReq 1015 / 1016 is the last pair of the chat range. SendFxRsp 1018 and
		/// UpdateContactListRsp 1020 end it as responses on even slots, with 1017 and 1019 unused.
		/// UpdateContactListRsp is distinct from ContactListRsp 1006.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetVoiceDataReq", Value=1015)]
		GetVoiceDataReq = 1015,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVoiceDataRsp", Value=1016)]
		GetVoiceDataRsp = 1016,
		[global::ProtoBuf.ProtoEnum(Name=@"SendFxRsp", Value=1018)]
		SendFxRsp = 1018,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateContactListRsp", Value=1020)]
		UpdateContactListRsp = 1020,
		/// <summary>
		/// This range opens with six responses without requests on even numbers, BagInitRsp 1102
		/// through AssetInitRsp 1112, before UseItemReq 1113 begins the pairs. The odd numbers 1101
		/// to 1111 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BagInitRsp", Value=1102)]
		BagInitRsp = 1102,
		[global::ProtoBuf.ProtoEnum(Name=@"EquipInitRsp", Value=1104)]
		EquipInitRsp = 1104,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdatePackItemRsp", Value=1106)]
		UpdatePackItemRsp = 1106,
		[global::ProtoBuf.ProtoEnum(Name=@"DestroyPackItemRsp", Value=1108)]
		DestroyPackItemRsp = 1108,
		[global::ProtoBuf.ProtoEnum(Name=@"CreatePackItemRsp", Value=1110)]
		CreatePackItemRsp = 1110,
		[global::ProtoBuf.ProtoEnum(Name=@"AssetInitRsp", Value=1112)]
		AssetInitRsp = 1112,
		/// <summary>
		/// UseItemReq 1113 starts six back-to-back pairs that end with OpenBagSlotRsp 1124, so
		/// every number from 1113 to 1124 is taken. By the n, n + 1 habit, SellItemReq 1115 answers
		/// with 1116 and BatchSellItemReq 1117 with 1118.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UseItemReq", Value=1113)]
		UseItemReq = 1113,
		[global::ProtoBuf.ProtoEnum(Name=@"UseItemRsp", Value=1114)]
		UseItemRsp = 1114,
		[global::ProtoBuf.ProtoEnum(Name=@"SellItemReq", Value=1115)]
		SellItemReq = 1115,
		[global::ProtoBuf.ProtoEnum(Name=@"SellItemRsp", Value=1116)]
		SellItemRsp = 1116,
		[global::ProtoBuf.ProtoEnum(Name=@"BatchSellItemReq", Value=1117)]
		BatchSellItemReq = 1117,
		[global::ProtoBuf.ProtoEnum(Name=@"BatchSellItemRsp", Value=1118)]
		BatchSellItemRsp = 1118,
		[global::ProtoBuf.ProtoEnum(Name=@"SortBagReq", Value=1119)]
		SortBagReq = 1119,
		[global::ProtoBuf.ProtoEnum(Name=@"SortBagRsp", Value=1120)]
		SortBagRsp = 1120,
		/// <summary>
		/// PutOnEquipReq 1121 / 1122 and TakeOffEquipReq 1135 / 1136 are not adjacent, although
		/// they go together by name. Code that handles both needs both numbers, and they are 14
		/// apart.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PutOnEquipReq", Value=1121)]
		PutOnEquipReq = 1121,
		[global::ProtoBuf.ProtoEnum(Name=@"PutOnEquipRsp", Value=1122)]
		PutOnEquipRsp = 1122,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenBagSlotReq", Value=1123)]
		OpenBagSlotReq = 1123,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenBagSlotRsp", Value=1124)]
		OpenBagSlotRsp = 1124,
		/// <summary>
		/// TempBagInitRsp 1126 and the pairs TakeTempBagItemReq 1129 / 1130 and
		/// TakeAllTempBagItemReq 1131 / 1132 are split by UpdateAssetRsp 1128. That member matches
		/// AssetInitRsp 1112 by name, not the temp-bag names around it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TempBagInitRsp", Value=1126)]
		TempBagInitRsp = 1126,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAssetRsp", Value=1128)]
		UpdateAssetRsp = 1128,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeTempBagItemReq", Value=1129)]
		TakeTempBagItemReq = 1129,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeTempBagItemRsp", Value=1130)]
		TakeTempBagItemRsp = 1130,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeAllTempBagItemReq", Value=1131)]
		TakeAllTempBagItemReq = 1131,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeAllTempBagItemRsp", Value=1132)]
		TakeAllTempBagItemRsp = 1132,
		/// <summary>
		/// UpdateBagSlotRsp 1134 is a response with no request, and 1133 is unused. OpenBagSlotReq
		/// 1123 / 1124 is a different value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateBagSlotRsp", Value=1134)]
		UpdateBagSlotRsp = 1134,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffEquipReq", Value=1135)]
		TakeOffEquipReq = 1135,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffEquipRsp", Value=1136)]
		TakeOffEquipRsp = 1136,
		[global::ProtoBuf.ProtoEnum(Name=@"StrengthenEquipReq", Value=1137)]
		StrengthenEquipReq = 1137,
		[global::ProtoBuf.ProtoEnum(Name=@"StrengthenEquipRsp", Value=1138)]
		StrengthenEquipRsp = 1138,
		/// <summary>
		/// RuneBagInitRsp 1140 and RuneEquipInitRsp 1142 stay in this range, while rune pairs such
		/// as PutOnRuneReq start at 2201. Code that deals with runes therefore needs values from
		/// two ranges.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RuneBagInitRsp", Value=1140)]
		RuneBagInitRsp = 1140,
		[global::ProtoBuf.ProtoEnum(Name=@"RuneEquipInitRsp", Value=1142)]
		RuneEquipInitRsp = 1142,
		[global::ProtoBuf.ProtoEnum(Name=@"SynthesisItemReq", Value=1143)]
		SynthesisItemReq = 1143,
		[global::ProtoBuf.ProtoEnum(Name=@"SynthesisItemRsp", Value=1144)]
		SynthesisItemRsp = 1144,
		[global::ProtoBuf.ProtoEnum(Name=@"WingRefineReq", Value=1145)]
		WingRefineReq = 1145,
		[global::ProtoBuf.ProtoEnum(Name=@"WingRefineRsp", Value=1146)]
		WingRefineRsp = 1146,
		/// <summary>
		/// CreateSuitReq 1147 / 1148 has no TakeOffSuitReq partner: TakeOffSuitRsp 1150 is a
		/// response alone, with 1149 unused. TakeOffEquipReq 1135 / 1136, by contrast, is a full
		/// pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CreateSuitReq", Value=1147)]
		CreateSuitReq = 1147,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateSuitRsp", Value=1148)]
		CreateSuitRsp = 1148,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffSuitRsp", Value=1150)]
		TakeOffSuitRsp = 1150,
		/// <summary>
		/// StoreInitRsp 1152 begins a store stretch that runs to TakeOutStoreItemRsp 1162. It holds
		/// four store pairs (1153, 1155, 1159, 1161), with SplitItemReq 1157 / 1158, which has no
		/// store in its name, in the middle.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"StoreInitRsp", Value=1152)]
		StoreInitRsp = 1152,
		[global::ProtoBuf.ProtoEnum(Name=@"SortStoreReq", Value=1153)]
		SortStoreReq = 1153,
		[global::ProtoBuf.ProtoEnum(Name=@"SortStoreRsp", Value=1154)]
		SortStoreRsp = 1154,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenStoreSlotReq", Value=1155)]
		OpenStoreSlotReq = 1155,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenStoreSlotRsp", Value=1156)]
		OpenStoreSlotRsp = 1156,
		[global::ProtoBuf.ProtoEnum(Name=@"SplitItemReq", Value=1157)]
		SplitItemReq = 1157,
		[global::ProtoBuf.ProtoEnum(Name=@"SplitItemRsp", Value=1158)]
		SplitItemRsp = 1158,
		[global::ProtoBuf.ProtoEnum(Name=@"PutInStoreReq", Value=1159)]
		PutInStoreReq = 1159,
		[global::ProtoBuf.ProtoEnum(Name=@"PutInStoreRsp", Value=1160)]
		PutInStoreRsp = 1160,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutStoreItemReq", Value=1161)]
		TakeOutStoreItemReq = 1161,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutStoreItemRsp", Value=1162)]
		TakeOutStoreItemRsp = 1162,
		/// <summary>
		/// WashBagInitRsp 1164, StarSoulBagInitRsp 1166, StarSoulEquipInitRsp 1168 and
		/// CardBagInitRsp 1170 are responses without requests on even slots. The operations with
		/// matching names live far away: star soul at 7401, cards at 1902 and equip wash at 8101.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"WashBagInitRsp", Value=1164)]
		WashBagInitRsp = 1164,
		[global::ProtoBuf.ProtoEnum(Name=@"StarSoulBagInitRsp", Value=1166)]
		StarSoulBagInitRsp = 1166,
		[global::ProtoBuf.ProtoEnum(Name=@"StarSoulEquipInitRsp", Value=1168)]
		StarSoulEquipInitRsp = 1168,
		[global::ProtoBuf.ProtoEnum(Name=@"CardBagInitRsp", Value=1170)]
		CardBagInitRsp = 1170,
		/// <summary>
		/// OpenEquipSlotReq 1171 / 1172 and GetEquipSlotsReq 1173 / 1174 close this range, and 1175
		/// to 1200 are unused. The range spans 1102 to 1174, so value / 100 == 11 holds for each
		/// member in it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OpenEquipSlotReq", Value=1171)]
		OpenEquipSlotReq = 1171,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenEquipSlotRsp", Value=1172)]
		OpenEquipSlotRsp = 1172,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEquipSlotsReq", Value=1173)]
		GetEquipSlotsReq = 1173,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEquipSlotsRsp", Value=1174)]
		GetEquipSlotsRsp = 1174,
		/// <summary>
		/// The mail range uses 1201 to 1210: four back-to-back pairs from GetMailListReq 1201 to
		/// DeleteMailRsp 1208, then SyncNewMailRsp 1210 alone, with 1209 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetMailListReq", Value=1201)]
		GetMailListReq = 1201,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMailListRsp", Value=1202)]
		GetMailListRsp = 1202,
		[global::ProtoBuf.ProtoEnum(Name=@"ReadMailReq", Value=1203)]
		ReadMailReq = 1203,
		[global::ProtoBuf.ProtoEnum(Name=@"ReadMailRsp", Value=1204)]
		ReadMailRsp = 1204,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMailAttachReq", Value=1205)]
		GetMailAttachReq = 1205,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMailAttachRsp", Value=1206)]
		GetMailAttachRsp = 1206,
		[global::ProtoBuf.ProtoEnum(Name=@"DeleteMailReq", Value=1207)]
		DeleteMailReq = 1207,
		[global::ProtoBuf.ProtoEnum(Name=@"DeleteMailRsp", Value=1208)]
		DeleteMailRsp = 1208,
		[global::ProtoBuf.ProtoEnum(Name=@"SyncNewMailRsp", Value=1210)]
		SyncNewMailRsp = 1210,
		/// <summary>
		/// TaskInitRsp 1302 opens the task range on an even slot, with 1301 unused. In integer
		/// arithmetic, AcceptTaskReq 1303 gives 1303 / 100 = 13, the range, and 1303 % 100 = 3, the
		/// offset within it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TaskInitRsp", Value=1302)]
		TaskInitRsp = 1302,
		[global::ProtoBuf.ProtoEnum(Name=@"AcceptTaskReq", Value=1303)]
		AcceptTaskReq = 1303,
		[global::ProtoBuf.ProtoEnum(Name=@"AcceptTaskRsp", Value=1304)]
		AcceptTaskRsp = 1304,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishTaskReq", Value=1305)]
		FinishTaskReq = 1305,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishTaskRsp", Value=1306)]
		FinishTaskRsp = 1306,
		/// <summary>
		/// UpdateTaskRsp 1308 and TaskDropRsp 1310 are responses with no request. 1307 and 1309 are
		/// unused, so the pairs FinishTaskReq 1305 / 1306 and GetDailyTaskReq 1311 / 1312 keep
		/// their odd and even slots.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateTaskRsp", Value=1308)]
		UpdateTaskRsp = 1308,
		[global::ProtoBuf.ProtoEnum(Name=@"TaskDropRsp", Value=1310)]
		TaskDropRsp = 1310,
		/// <summary>
		/// The daily-task names span 1311 to 1320: Get 1311 / 1312, FinishAll 1313 / 1314 and
		/// Reward 1315 / 1316, then DailyTaskInfoRsp 1320. The guild-task set at 1323 to 1328 has
		/// no FinishAll pair, so offsets between matching names differ: 1323 − 1311 = 12, but 1325
		/// − 1315 = 10.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetDailyTaskReq", Value=1311)]
		GetDailyTaskReq = 1311,
		[global::ProtoBuf.ProtoEnum(Name=@"GetDailyTaskRsp", Value=1312)]
		GetDailyTaskRsp = 1312,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishAllDailyTaskReq", Value=1313)]
		FinishAllDailyTaskReq = 1313,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishAllDailyTaskRsp", Value=1314)]
		FinishAllDailyTaskRsp = 1314,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardDailyTaskReq", Value=1315)]
		RewardDailyTaskReq = 1315,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardDailyTaskRsp", Value=1316)]
		RewardDailyTaskRsp = 1316,
		[global::ProtoBuf.ProtoEnum(Name=@"DeleteTaskRsp", Value=1318)]
		DeleteTaskRsp = 1318,
		[global::ProtoBuf.ProtoEnum(Name=@"DailyTaskInfoRsp", Value=1320)]
		DailyTaskInfoRsp = 1320,
		/// <summary>
		/// QuickFinishTaskReq 1321 / 1322 is separate from FinishTaskReq 1305 / 1306 and from
		/// FinishAllDailyTaskReq 1313 / 1314. Three finish-style requests, three numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"QuickFinishTaskReq", Value=1321)]
		QuickFinishTaskReq = 1321,
		[global::ProtoBuf.ProtoEnum(Name=@"QuickFinishTaskRsp", Value=1322)]
		QuickFinishTaskRsp = 1322,
		/// <summary>
		/// GetGuildTaskReq 1323 and RewardGuildTaskReq 1325 sit in the task range, not in the guild
		/// range at 4001 and above. A test of 4000 &lt;= value &lt; 4100 does not include them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildTaskReq", Value=1323)]
		GetGuildTaskReq = 1323,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildTaskRsp", Value=1324)]
		GetGuildTaskRsp = 1324,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardGuildTaskReq", Value=1325)]
		RewardGuildTaskReq = 1325,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardGuildTaskRsp", Value=1326)]
		RewardGuildTaskRsp = 1326,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildTaskInfoRsp", Value=1328)]
		GuildTaskInfoRsp = 1328,
		/// <summary>
		/// HandInTaskItemReq 1329, GiveUpTaskReq 1331 and FinishTaskCollectReq 1333 are three
		/// back-to-back pairs that end the range at 1334. Values 1335 to 1401 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HandInTaskItemReq", Value=1329)]
		HandInTaskItemReq = 1329,
		[global::ProtoBuf.ProtoEnum(Name=@"HandInTaskItemRsp", Value=1330)]
		HandInTaskItemRsp = 1330,
		[global::ProtoBuf.ProtoEnum(Name=@"GiveUpTaskReq", Value=1331)]
		GiveUpTaskReq = 1331,
		[global::ProtoBuf.ProtoEnum(Name=@"GiveUpTaskRsp", Value=1332)]
		GiveUpTaskRsp = 1332,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishTaskCollectReq", Value=1333)]
		FinishTaskCollectReq = 1333,
		[global::ProtoBuf.ProtoEnum(Name=@"FinishTaskCollectRsp", Value=1334)]
		FinishTaskCollectRsp = 1334,
		/// <summary>
		/// MountInitRsp 1402 opens the mount range on an even slot. ActivateMountReq 1403 through
		/// MountSoulAddReq 1413 / 1414 are back-to-back pairs, so every number from 1403 to 1414 is
		/// taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MountInitRsp", Value=1402)]
		MountInitRsp = 1402,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivateMountReq", Value=1403)]
		ActivateMountReq = 1403,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivateMountRsp", Value=1404)]
		ActivateMountRsp = 1404,
		[global::ProtoBuf.ProtoEnum(Name=@"DeactivateMountReq", Value=1405)]
		DeactivateMountReq = 1405,
		[global::ProtoBuf.ProtoEnum(Name=@"DeactivateMountRsp", Value=1406)]
		DeactivateMountRsp = 1406,
		/// <summary>
		/// MountAddExpReq 1407 / 1408 is a full pair. FollowerAddExpRsp 2104 in the follower range
		/// has no request, so the two ranges differ in shape at this point.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MountAddExpReq", Value=1407)]
		MountAddExpReq = 1407,
		[global::ProtoBuf.ProtoEnum(Name=@"MountAddExpRsp", Value=1408)]
		MountAddExpRsp = 1408,
		[global::ProtoBuf.ProtoEnum(Name=@"MountSetShowReq", Value=1409)]
		MountSetShowReq = 1409,
		[global::ProtoBuf.ProtoEnum(Name=@"MountSetShowRsp", Value=1410)]
		MountSetShowRsp = 1410,
		[global::ProtoBuf.ProtoEnum(Name=@"MountUnlockReq", Value=1411)]
		MountUnlockReq = 1411,
		[global::ProtoBuf.ProtoEnum(Name=@"MountUnlockRsp", Value=1412)]
		MountUnlockRsp = 1412,
		[global::ProtoBuf.ProtoEnum(Name=@"MountSoulAddReq", Value=1413)]
		MountSoulAddReq = 1413,
		[global::ProtoBuf.ProtoEnum(Name=@"MountSoulAddRsp", Value=1414)]
		MountSoulAddRsp = 1414,
		/// <summary>
		/// MountPossibleSkillsRsp takes 1415, an odd number, and shifts what follows:
		/// MountLearnSkillReq 1416 / 1417 and MountBuyLevelReq 1418 / 1419 put the request on the
		/// even number. The n, n + 1 link still holds, but the test value % 2 == 1 gives the wrong
		/// answer for each of 1415 to 1419. 1420 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MountPossibleSkillsRsp", Value=1415)]
		MountPossibleSkillsRsp = 1415,
		[global::ProtoBuf.ProtoEnum(Name=@"MountLearnSkillReq", Value=1416)]
		MountLearnSkillReq = 1416,
		[global::ProtoBuf.ProtoEnum(Name=@"MountLearnSkillRsp", Value=1417)]
		MountLearnSkillRsp = 1417,
		[global::ProtoBuf.ProtoEnum(Name=@"MountBuyLevelReq", Value=1418)]
		MountBuyLevelReq = 1418,
		[global::ProtoBuf.ProtoEnum(Name=@"MountBuyLevelRsp", Value=1419)]
		MountBuyLevelRsp = 1419,
		/// <summary>
		/// AddMountDecomposeExpReq 1421 restores odd requests after the shifted stretch. It and
		/// AddMountDecomposeLvlReq 1423 / 1424 are back-to-back pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AddMountDecomposeExpReq", Value=1421)]
		AddMountDecomposeExpReq = 1421,
		[global::ProtoBuf.ProtoEnum(Name=@"AddMountDecomposeExpRsp", Value=1422)]
		AddMountDecomposeExpRsp = 1422,
		[global::ProtoBuf.ProtoEnum(Name=@"AddMountDecomposeLvlReq", Value=1423)]
		AddMountDecomposeLvlReq = 1423,
		[global::ProtoBuf.ProtoEnum(Name=@"AddMountDecomposeLvlRsp", Value=1424)]
		AddMountDecomposeLvlRsp = 1424,
		/// <summary>
		/// InitMountDecomposeRsp 1426 and UpdateMountDecomposeRsp 1428 are responses without
		/// requests on even slots, with 1425 and 1427 unused. 1428 is the top of the mount range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitMountDecomposeRsp", Value=1426)]
		InitMountDecomposeRsp = 1426,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateMountDecomposeRsp", Value=1428)]
		UpdateMountDecomposeRsp = 1428,
		/// <summary>
		/// The point-attribute range has one pair, AllocPointAttrReq 1503 / 1504, among the
		/// responses 1502, 1506, 1508 and 1510. 1505, 1507 and 1509 are unused, so those responses
		/// stay even.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PointAttrInitRsp", Value=1502)]
		PointAttrInitRsp = 1502,
		[global::ProtoBuf.ProtoEnum(Name=@"AllocPointAttrReq", Value=1503)]
		AllocPointAttrReq = 1503,
		[global::ProtoBuf.ProtoEnum(Name=@"AllocPointAttrRsp", Value=1504)]
		AllocPointAttrRsp = 1504,
		[global::ProtoBuf.ProtoEnum(Name=@"AttrInfoRsp", Value=1506)]
		AttrInfoRsp = 1506,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalPointAttrRsp", Value=1508)]
		TotalPointAttrRsp = 1508,
		[global::ProtoBuf.ProtoEnum(Name=@"WashPointAttrRsp", Value=1510)]
		WashPointAttrRsp = 1510,
		/// <summary>
		/// CreateTeamReq 1601 through AcceptJoinTeamRsp 1608 are four back-to-back pairs.
		/// InvitationJoinTeamReq 1603 and InvitationMeJoinTeamRsp 1610 are different values; the
		/// latter has no request, and neither does AgreeMeJoinTeamRsp 1612.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CreateTeamReq", Value=1601)]
		CreateTeamReq = 1601,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateTeamRsp", Value=1602)]
		CreateTeamRsp = 1602,
		[global::ProtoBuf.ProtoEnum(Name=@"InvitationJoinTeamReq", Value=1603)]
		InvitationJoinTeamReq = 1603,
		[global::ProtoBuf.ProtoEnum(Name=@"InvitationJoinTeamRsp", Value=1604)]
		InvitationJoinTeamRsp = 1604,
		[global::ProtoBuf.ProtoEnum(Name=@"ApplyJoinTeamReq", Value=1605)]
		ApplyJoinTeamReq = 1605,
		[global::ProtoBuf.ProtoEnum(Name=@"ApplyJoinTeamRsp", Value=1606)]
		ApplyJoinTeamRsp = 1606,
		[global::ProtoBuf.ProtoEnum(Name=@"AcceptJoinTeamReq", Value=1607)]
		AcceptJoinTeamReq = 1607,
		[global::ProtoBuf.ProtoEnum(Name=@"AcceptJoinTeamRsp", Value=1608)]
		AcceptJoinTeamRsp = 1608,
		[global::ProtoBuf.ProtoEnum(Name=@"InvitationMeJoinTeamRsp", Value=1610)]
		InvitationMeJoinTeamRsp = 1610,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeMeJoinTeamRsp", Value=1612)]
		AgreeMeJoinTeamRsp = 1612,
		[global::ProtoBuf.ProtoEnum(Name=@"KickOutTheTeamReq", Value=1613)]
		KickOutTheTeamReq = 1613,
		[global::ProtoBuf.ProtoEnum(Name=@"KickOutTheTeamRsp", Value=1614)]
		KickOutTheTeamRsp = 1614,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTeamListReq", Value=1615)]
		GetTeamListReq = 1615,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTeamListRsp", Value=1616)]
		GetTeamListRsp = 1616,
		/// <summary>
		/// AutoMatchTeamReq 1617 / 1618 and CancelMatchTeamReq 1641 / 1642 belong together by name
		/// but are 24 apart. MatchStatusReq 1651 / 1652 is a third separate number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AutoMatchTeamReq", Value=1617)]
		AutoMatchTeamReq = 1617,
		[global::ProtoBuf.ProtoEnum(Name=@"AutoMatchTeamRsp", Value=1618)]
		AutoMatchTeamRsp = 1618,
		/// <summary>
		/// Values 1619 and 1620 are unused, so SendRecruitReq starts again at an odd number, 1621.
		/// A member placed there later must keep clear of 1621.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SendRecruitReq", Value=1621)]
		SendRecruitReq = 1621,
		[global::ProtoBuf.ProtoEnum(Name=@"SendRecruitRsp", Value=1622)]
		SendRecruitRsp = 1622,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveTeamReq", Value=1623)]
		LeaveTeamReq = 1623,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveTeamRsp", Value=1624)]
		LeaveTeamRsp = 1624,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamEnterSceneReq", Value=1625)]
		TeamEnterSceneReq = 1625,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamEnterSceneRsp", Value=1626)]
		TeamEnterSceneRsp = 1626,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeEnterSceneReq", Value=1627)]
		AgreeEnterSceneReq = 1627,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeEnterSceneRsp", Value=1628)]
		AgreeEnterSceneRsp = 1628,
		/// <summary>
		/// SomeoneAgreeEnterSceneRsp 1630, UpdateTeamListRsp 1632 and SomeoneApplyJoinTeamRsp 1634
		/// are responses without requests between pairs. They use even numbers, with 1629, 1631 and
		/// 1633 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SomeoneAgreeEnterSceneRsp", Value=1630)]
		SomeoneAgreeEnterSceneRsp = 1630,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateTeamListRsp", Value=1632)]
		UpdateTeamListRsp = 1632,
		[global::ProtoBuf.ProtoEnum(Name=@"SomeoneApplyJoinTeamRsp", Value=1634)]
		SomeoneApplyJoinTeamRsp = 1634,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeJoinMyTeamReq", Value=1635)]
		AgreeJoinMyTeamReq = 1635,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeJoinMyTeamRsp", Value=1636)]
		AgreeJoinMyTeamRsp = 1636,
		/// <summary>
		/// RemoveTeamListRsp 1638, UpdateTeamListRsp 1632 and GetTeamListRsp 1616 are three
		/// team-list values. 1637, 1639 and 1640 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveTeamListRsp", Value=1638)]
		RemoveTeamListRsp = 1638,
		[global::ProtoBuf.ProtoEnum(Name=@"CancelMatchTeamReq", Value=1641)]
		CancelMatchTeamReq = 1641,
		[global::ProtoBuf.ProtoEnum(Name=@"CancelMatchTeamRsp", Value=1642)]
		CancelMatchTeamRsp = 1642,
		/// <summary>
		/// From CancelMatchTeamReq 1641 to TeamDupShowUiRsp 1660 there are ten back-to-back pairs,
		/// so every number in 1641 to 1660 is taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ModifyTeamInfoReq", Value=1643)]
		ModifyTeamInfoReq = 1643,
		[global::ProtoBuf.ProtoEnum(Name=@"ModifyTeamInfoRsp", Value=1644)]
		ModifyTeamInfoRsp = 1644,
		/// <summary>
		/// ResetLeaderReq 1645 / 1646 and ResetTeamLeaderReq 1655 / 1656 are two distinct pairs
		/// with similar names. A case label written for one does not match the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ResetLeaderReq", Value=1645)]
		ResetLeaderReq = 1645,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetLeaderRsp", Value=1646)]
		ResetLeaderRsp = 1646,
		[global::ProtoBuf.ProtoEnum(Name=@"OrganizeATeamChatReq", Value=1647)]
		OrganizeATeamChatReq = 1647,
		[global::ProtoBuf.ProtoEnum(Name=@"OrganizeATeamChatRsp", Value=1648)]
		OrganizeATeamChatRsp = 1648,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfTeamInfoReq", Value=1649)]
		GetSelfTeamInfoReq = 1649,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfTeamInfoRsp", Value=1650)]
		GetSelfTeamInfoRsp = 1650,
		[global::ProtoBuf.ProtoEnum(Name=@"MatchStatusReq", Value=1651)]
		MatchStatusReq = 1651,
		[global::ProtoBuf.ProtoEnum(Name=@"MatchStatusRsp", Value=1652)]
		MatchStatusRsp = 1652,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTargetTeamInfoReq", Value=1653)]
		GetTargetTeamInfoReq = 1653,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTargetTeamInfoRsp", Value=1654)]
		GetTargetTeamInfoRsp = 1654,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetTeamLeaderReq", Value=1655)]
		ResetTeamLeaderReq = 1655,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetTeamLeaderRsp", Value=1656)]
		ResetTeamLeaderRsp = 1656,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamDupChoiceReq", Value=1657)]
		TeamDupChoiceReq = 1657,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamDupChoiceRsp", Value=1658)]
		TeamDupChoiceRsp = 1658,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamDupShowUiReq", Value=1659)]
		TeamDupShowUiReq = 1659,
		[global::ProtoBuf.ProtoEnum(Name=@"TeamDupShowUiRsp", Value=1660)]
		TeamDupShowUiRsp = 1660,
		/// <summary>
		/// The skill range has pairs at 1701 / 1702, 1703 / 1704 and 1711 / 1712, with responses
		/// alone at 1706, 1708 and 1710. The odd numbers 1705, 1707 and 1709 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetSkillListReq", Value=1701)]
		GetSkillListReq = 1701,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSkillListRsp", Value=1702)]
		GetSkillListRsp = 1702,
		[global::ProtoBuf.ProtoEnum(Name=@"SkillEquipReq", Value=1703)]
		SkillEquipReq = 1703,
		[global::ProtoBuf.ProtoEnum(Name=@"SkillEquipRsp", Value=1704)]
		SkillEquipRsp = 1704,
		[global::ProtoBuf.ProtoEnum(Name=@"SkillEquopIndexUpdateRsp", Value=1706)]
		SkillEquopIndexUpdateRsp = 1706,
		/// <summary>
		/// UnlockSkillRsp 1708 and LockSkillRsp 1710 are responses with no request, and 1707 and
		/// 1709 are unused. UpgradeSkillReq 1711 / 1712 is distinct from GuildSkillUpgardeReq 4047
		/// / 4048.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnlockSkillRsp", Value=1708)]
		UnlockSkillRsp = 1708,
		[global::ProtoBuf.ProtoEnum(Name=@"LockSkillRsp", Value=1710)]
		LockSkillRsp = 1710,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeSkillReq", Value=1711)]
		UpgradeSkillReq = 1711,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeSkillRsp", Value=1712)]
		UpgradeSkillRsp = 1712,
		/// <summary>
		/// The shop range holds only GetShopItemReq 1801 / 1802 and BuyShopItemReq 1803 / 1804;
		/// 1805 to 1901 are unused. BuyMysticalStoreReq 7203 and BuyCloudShopReq 8401 are separate
		/// numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetShopItemReq", Value=1801)]
		GetShopItemReq = 1801,
		[global::ProtoBuf.ProtoEnum(Name=@"GetShopItemRsp", Value=1802)]
		GetShopItemRsp = 1802,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyShopItemReq", Value=1803)]
		BuyShopItemReq = 1803,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyShopItemRsp", Value=1804)]
		BuyShopItemRsp = 1804,
		/// <summary>
		/// CardsInfoRsp 1902 is distinct from CardBagInitRsp 1170. The card pairs CardActivateReq
		/// 1903 to CardDecomposeItemRsp 1908 are back-to-back.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CardsInfoRsp", Value=1902)]
		CardsInfoRsp = 1902,
		[global::ProtoBuf.ProtoEnum(Name=@"CardActivateReq", Value=1903)]
		CardActivateReq = 1903,
		[global::ProtoBuf.ProtoEnum(Name=@"CardActivateRsp", Value=1904)]
		CardActivateRsp = 1904,
		[global::ProtoBuf.ProtoEnum(Name=@"CardUpStageReq", Value=1905)]
		CardUpStageReq = 1905,
		[global::ProtoBuf.ProtoEnum(Name=@"CardUpStageRsp", Value=1906)]
		CardUpStageRsp = 1906,
		[global::ProtoBuf.ProtoEnum(Name=@"CardDecomposeItemReq", Value=1907)]
		CardDecomposeItemReq = 1907,
		[global::ProtoBuf.ProtoEnum(Name=@"CardDecomposeItemRsp", Value=1908)]
		CardDecomposeItemRsp = 1908,
		/// <summary>
		/// FuncInitRsp 2001 and DailyFuncInitRsp 2003 are responses on odd numbers, and FuncOpenRsp
		/// 2002 and DailyFuncUpdateRsp 2004 follow each one. So 2001 to 2004 are four consecutive
		/// responses with no request. From VitalitySendRsp 2006 on, the range goes back to even
		/// responses and odd-even pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FuncInitRsp", Value=2001)]
		FuncInitRsp = 2001,
		[global::ProtoBuf.ProtoEnum(Name=@"FuncOpenRsp", Value=2002)]
		FuncOpenRsp = 2002,
		[global::ProtoBuf.ProtoEnum(Name=@"DailyFuncInitRsp", Value=2003)]
		DailyFuncInitRsp = 2003,
		[global::ProtoBuf.ProtoEnum(Name=@"DailyFuncUpdateRsp", Value=2004)]
		DailyFuncUpdateRsp = 2004,
		[global::ProtoBuf.ProtoEnum(Name=@"VitalitySendRsp", Value=2006)]
		VitalitySendRsp = 2006,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVitalityRewardReq", Value=2007)]
		GetVitalityRewardReq = 2007,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVitalityRewardRsp", Value=2008)]
		GetVitalityRewardRsp = 2008,
		[global::ProtoBuf.ProtoEnum(Name=@"FuncCloseRsp", Value=2010)]
		FuncCloseRsp = 2010,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyFuncTimesReq", Value=2011)]
		BuyFuncTimesReq = 2011,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyFuncTimesRsp", Value=2012)]
		BuyFuncTimesRsp = 2012,
		/// <summary>
		/// InitAssistScoreRsp 2014 and UpdateFuncAssistScoreRsp 2016 are distinct from
		/// UpdateBossAssistScoreRsp 2322. The two update names sit in different ranges.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitAssistScoreRsp", Value=2014)]
		InitAssistScoreRsp = 2014,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateFuncAssistScoreRsp", Value=2016)]
		UpdateFuncAssistScoreRsp = 2016,
		/// <summary>
		/// FollowerInitRsp 2102 and FollowerAddExpRsp 2104 are responses without requests on even
		/// slots. The follower pairs begin at FollowerUnlockReq 2105.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerInitRsp", Value=2102)]
		FollowerInitRsp = 2102,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerAddExpRsp", Value=2104)]
		FollowerAddExpRsp = 2104,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerUnlockReq", Value=2105)]
		FollowerUnlockReq = 2105,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerUnlockRsp", Value=2106)]
		FollowerUnlockRsp = 2106,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerSetShowReq", Value=2107)]
		FollowerSetShowReq = 2107,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerSetShowRsp", Value=2108)]
		FollowerSetShowRsp = 2108,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerAbsorbItemReq", Value=2109)]
		FollowerAbsorbItemReq = 2109,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerAbsorbItemRsp", Value=2110)]
		FollowerAbsorbItemRsp = 2110,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerUpstageReq", Value=2111)]
		FollowerUpstageReq = 2111,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerUpstageRsp", Value=2112)]
		FollowerUpstageRsp = 2112,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerDecompItemReq", Value=2113)]
		FollowerDecompItemReq = 2113,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerDecompItemRsp", Value=2114)]
		FollowerDecompItemRsp = 2114,
		/// <summary>
		/// FollowerSkillsRsp 2116 sits between the pairs, with 2115 unused. MountPossibleSkillsRsp
		/// 1415, its counterpart by name in the mount range, is on an odd number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FollowerSkillsRsp", Value=2116)]
		FollowerSkillsRsp = 2116,
		/// <summary>
		/// The follower decompose set matches the mount set by name (Exp pair, Lvl pair, Init,
		/// Update), but at other offsets: 2117 is 17 above 2100, while AddMountDecomposeExpReq 1421
		/// is 21 above 1400. One set cannot be computed from the other by adding a fixed step.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AddFollowerDecomposeExpReq", Value=2117)]
		AddFollowerDecomposeExpReq = 2117,
		[global::ProtoBuf.ProtoEnum(Name=@"AddFollowerDecomposeExpRsp", Value=2118)]
		AddFollowerDecomposeExpRsp = 2118,
		[global::ProtoBuf.ProtoEnum(Name=@"AddFollowerDecomposeLvlReq", Value=2119)]
		AddFollowerDecomposeLvlReq = 2119,
		[global::ProtoBuf.ProtoEnum(Name=@"AddFollowerDecomposeLvlRsp", Value=2120)]
		AddFollowerDecomposeLvlRsp = 2120,
		[global::ProtoBuf.ProtoEnum(Name=@"InitFollowerDecomposeRsp", Value=2122)]
		InitFollowerDecomposeRsp = 2122,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateFollowerDecomposeRsp", Value=2124)]
		UpdateFollowerDecomposeRsp = 2124,
		/// <summary>
		/// PutOnRuneReq 2201 through ComposeRuneRsp 2214 are seven back-to-back pairs, so every
		/// number from 2201 to 2214 is taken. FreeLotteryRuneTimeRsp 2216 follows, with 2215
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PutOnRuneReq", Value=2201)]
		PutOnRuneReq = 2201,
		[global::ProtoBuf.ProtoEnum(Name=@"PutOnRuneRsp", Value=2202)]
		PutOnRuneRsp = 2202,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffRuneReq", Value=2203)]
		TakeOffRuneReq = 2203,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffRuneRsp", Value=2204)]
		TakeOffRuneRsp = 2204,
		[global::ProtoBuf.ProtoEnum(Name=@"DecompRuneReq", Value=2205)]
		DecompRuneReq = 2205,
		[global::ProtoBuf.ProtoEnum(Name=@"DecompRuneRsp", Value=2206)]
		DecompRuneRsp = 2206,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeRuneReq", Value=2207)]
		UpgradeRuneReq = 2207,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeRuneRsp", Value=2208)]
		UpgradeRuneRsp = 2208,
		[global::ProtoBuf.ProtoEnum(Name=@"LotteryRuneReq", Value=2209)]
		LotteryRuneReq = 2209,
		[global::ProtoBuf.ProtoEnum(Name=@"LotteryRuneRsp", Value=2210)]
		LotteryRuneRsp = 2210,
		[global::ProtoBuf.ProtoEnum(Name=@"ExchangeRuneReq", Value=2211)]
		ExchangeRuneReq = 2211,
		[global::ProtoBuf.ProtoEnum(Name=@"ExchangeRuneRsp", Value=2212)]
		ExchangeRuneRsp = 2212,
		[global::ProtoBuf.ProtoEnum(Name=@"ComposeRuneReq", Value=2213)]
		ComposeRuneReq = 2213,
		[global::ProtoBuf.ProtoEnum(Name=@"ComposeRuneRsp", Value=2214)]
		ComposeRuneRsp = 2214,
		[global::ProtoBuf.ProtoEnum(Name=@"FreeLotteryRuneTimeRsp", Value=2216)]
		FreeLotteryRuneTimeRsp = 2216,
		/// <summary>
		/// The boss range opens with InitSubBossListRsp 2302, then SubBossStateReq 2303 / 2304 and
		/// UnsubBossStateReq 2305 / 2306. Then 2307 to 2310 are unused before GetBossListReq 2311,
		/// a four-number gap inside the range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitSubBossListRsp", Value=2302)]
		InitSubBossListRsp = 2302,
		[global::ProtoBuf.ProtoEnum(Name=@"SubBossStateReq", Value=2303)]
		SubBossStateReq = 2303,
		[global::ProtoBuf.ProtoEnum(Name=@"SubBossStateRsp", Value=2304)]
		SubBossStateRsp = 2304,
		[global::ProtoBuf.ProtoEnum(Name=@"UnsubBossStateReq", Value=2305)]
		UnsubBossStateReq = 2305,
		[global::ProtoBuf.ProtoEnum(Name=@"UnsubBossStateRsp", Value=2306)]
		UnsubBossStateRsp = 2306,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossListReq", Value=2311)]
		GetBossListReq = 2311,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossListRsp", Value=2312)]
		GetBossListRsp = 2312,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossKillRecordReq", Value=2313)]
		GetBossKillRecordReq = 2313,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossKillRecordRsp", Value=2314)]
		GetBossKillRecordRsp = 2314,
		/// <summary>
		/// BossKilledRsp 2316, InitBossSystemRsp 2318, UpdateBossFatigueRsp 2320,
		/// UpdateBossAssistScoreRsp 2322 and BossReliveRsp 2324 are responses with no request on
		/// even numbers. Each odd number from 2315 to 2323 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BossKilledRsp", Value=2316)]
		BossKilledRsp = 2316,
		[global::ProtoBuf.ProtoEnum(Name=@"InitBossSystemRsp", Value=2318)]
		InitBossSystemRsp = 2318,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateBossFatigueRsp", Value=2320)]
		UpdateBossFatigueRsp = 2320,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateBossAssistScoreRsp", Value=2322)]
		UpdateBossAssistScoreRsp = 2322,
		[global::ProtoBuf.ProtoEnum(Name=@"BossReliveRsp", Value=2324)]
		BossReliveRsp = 2324,
		/// <summary>
		/// BossDropRecordReq 2325 / 2326 is the last pair in the boss range. UpdateBossStateRsp
		/// 2328 ends it, with 2327 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BossDropRecordReq", Value=2325)]
		BossDropRecordReq = 2325,
		[global::ProtoBuf.ProtoEnum(Name=@"BossDropRecordRsp", Value=2326)]
		BossDropRecordRsp = 2326,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateBossStateRsp", Value=2328)]
		UpdateBossStateRsp = 2328,
		/// <summary>
		/// InitDupRecordRsp 2404 starts its range with 2401 to 2403 unused. SweepDupReq 2407 / 2408
		/// is the only pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitDupRecordRsp", Value=2404)]
		InitDupRecordRsp = 2404,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateDupRecordRsp", Value=2406)]
		UpdateDupRecordRsp = 2406,
		[global::ProtoBuf.ProtoEnum(Name=@"SweepDupReq", Value=2407)]
		SweepDupReq = 2407,
		[global::ProtoBuf.ProtoEnum(Name=@"SweepDupRsp", Value=2408)]
		SweepDupRsp = 2408,
		/// <summary>
		/// InitRuneTowerRsp 2502 and UpdateRuneTowerRsp 2506 bracket the one pair,
		/// EnterRuneTowerReq 2503 / 2504.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitRuneTowerRsp", Value=2502)]
		InitRuneTowerRsp = 2502,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterRuneTowerReq", Value=2503)]
		EnterRuneTowerReq = 2503,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterRuneTowerRsp", Value=2504)]
		EnterRuneTowerRsp = 2504,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateRuneTowerRsp", Value=2506)]
		UpdateRuneTowerRsp = 2506,
		/// <summary>
		/// HangupTimeAddRsp 2602 and HangupInGameRsp 2604 are responses without requests, with 2601
		/// and 2603 unused. GetTheLostResReq 2605 / 2606 is the only pair in the range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HangupTimeAddRsp", Value=2602)]
		HangupTimeAddRsp = 2602,
		[global::ProtoBuf.ProtoEnum(Name=@"HangupInGameRsp", Value=2604)]
		HangupInGameRsp = 2604,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTheLostResReq", Value=2605)]
		GetTheLostResReq = 2605,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTheLostResRsp", Value=2606)]
		GetTheLostResRsp = 2606,
		/// <summary>
		/// HangupLostResInit ends in neither Req nor Rsp. Any split of members by name suffix finds
		/// neither for it, while by number it sits on an even slot, 2608, like the responses
		/// without requests.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HangupLostResInit", Value=2608)]
		HangupLostResInit = 2608,
		/// <summary>
		/// HangupSetInfoReq 2701 / 2702 and DevourSetInfoReq 2703 / 2704 are back-to-back pairs.
		/// They are distinct from the hangup values at 2602 to 2608.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HangupSetInfoReq", Value=2701)]
		HangupSetInfoReq = 2701,
		[global::ProtoBuf.ProtoEnum(Name=@"HangupSetInfoRsp", Value=2702)]
		HangupSetInfoRsp = 2702,
		[global::ProtoBuf.ProtoEnum(Name=@"DevourSetInfoReq", Value=2703)]
		DevourSetInfoReq = 2703,
		[global::ProtoBuf.ProtoEnum(Name=@"DevourSetInfoRsp", Value=2704)]
		DevourSetInfoRsp = 2704,
		/// <summary>
		/// InitPushSettingRsp takes 2705, an odd number, and 2706 is unused. ChangePushSettingReq
		/// 2707 / 2708 then resumes odd-even pairing, so a parity test marks 2705 as a
		/// request-style slot although the name is a response.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitPushSettingRsp", Value=2705)]
		InitPushSettingRsp = 2705,
		[global::ProtoBuf.ProtoEnum(Name=@"ChangePushSettingReq", Value=2707)]
		ChangePushSettingReq = 2707,
		[global::ProtoBuf.ProtoEnum(Name=@"ChangePushSettingRsp", Value=2708)]
		ChangePushSettingRsp = 2708,
		/// <summary>
		/// DivineWeaponInitRsp 2802 begins a range that ends at UnlockDivineSkillRsp 2806. No
		/// member falls between 2807 and 3000.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DivineWeaponInitRsp", Value=2802)]
		DivineWeaponInitRsp = 2802,
		[global::ProtoBuf.ProtoEnum(Name=@"DivinesAddExpReq", Value=2803)]
		DivinesAddExpReq = 2803,
		[global::ProtoBuf.ProtoEnum(Name=@"DivinesAddExpRsp", Value=2804)]
		DivinesAddExpRsp = 2804,
		[global::ProtoBuf.ProtoEnum(Name=@"UnlockDivineSkillRsp", Value=2806)]
		UnlockDivineSkillRsp = 2806,
		/// <summary>
		/// The friend range runs 3001 to 3022. FindFriendReq 3001 / 3002 and AddFriendReq 3003 /
		/// 3004 are back-to-back.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FindFriendReq", Value=3001)]
		FindFriendReq = 3001,
		[global::ProtoBuf.ProtoEnum(Name=@"FindFriendRsp", Value=3002)]
		FindFriendRsp = 3002,
		[global::ProtoBuf.ProtoEnum(Name=@"AddFriendReq", Value=3003)]
		AddFriendReq = 3003,
		[global::ProtoBuf.ProtoEnum(Name=@"AddFriendRsp", Value=3004)]
		AddFriendRsp = 3004,
		/// <summary>
		/// SomeOneAddMeFriendRsp 3006 is distinct from AddFriendRsp 3004, and AddFriendMemberRsp
		/// 3010 from both. The three add-related responses are matched by separate numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SomeOneAddMeFriendRsp", Value=3006)]
		SomeOneAddMeFriendRsp = 3006,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeAddFriendReq", Value=3007)]
		AgreeAddFriendReq = 3007,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeAddFriendRsp", Value=3008)]
		AgreeAddFriendRsp = 3008,
		[global::ProtoBuf.ProtoEnum(Name=@"AddFriendMemberRsp", Value=3010)]
		AddFriendMemberRsp = 3010,
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveFriendReq", Value=3011)]
		RemoveFriendReq = 3011,
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveFriendRsp", Value=3012)]
		RemoveFriendRsp = 3012,
		/// <summary>
		/// RemoveFriendMemberRsp 3014 and RemoveFriendRsp 3012 are distinct. 3013 is unused, so the
		/// former keeps an even slot.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveFriendMemberRsp", Value=3014)]
		RemoveFriendMemberRsp = 3014,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFriendListReq", Value=3015)]
		GetFriendListReq = 3015,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFriendListRsp", Value=3016)]
		GetFriendListRsp = 3016,
		/// <summary>
		/// SomeOneRefuseMeRsp 3018 and UpdateFriendMemberRsp 3020 are responses without requests,
		/// with 3017 and 3019 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SomeOneRefuseMeRsp", Value=3018)]
		SomeOneRefuseMeRsp = 3018,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateFriendMemberRsp", Value=3020)]
		UpdateFriendMemberRsp = 3020,
		/// <summary>
		/// PushFriendReq 3021 / 3022 ends the friend range. Values 3023 to 4000 are unused, which
		/// is the widest gap between neighbouring values in the enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PushFriendReq", Value=3021)]
		PushFriendReq = 3021,
		[global::ProtoBuf.ProtoEnum(Name=@"PushFriendRsp", Value=3022)]
		PushFriendRsp = 3022,
		/// <summary>
		/// CreateGuildReq 4001 encodes as the varint 0xA1 0x1F: 4001 = 31 × 128 + 33, and 33 with
		/// the continuation bit is 0xA1. The guild range runs from here to 4098.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CreateGuildReq", Value=4001)]
		CreateGuildReq = 4001,
		[global::ProtoBuf.ProtoEnum(Name=@"CreateGuildRsp", Value=4002)]
		CreateGuildRsp = 4002,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildInfoReq", Value=4003)]
		GetGuildInfoReq = 4003,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildInfoRsp", Value=4004)]
		GetGuildInfoRsp = 4004,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildListReq", Value=4005)]
		GetGuildListReq = 4005,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildListRsp", Value=4006)]
		GetGuildListRsp = 4006,
		[global::ProtoBuf.ProtoEnum(Name=@"ApplyJoinGuildReq", Value=4007)]
		ApplyJoinGuildReq = 4007,
		[global::ProtoBuf.ProtoEnum(Name=@"ApplyJoinGuildRsp", Value=4008)]
		ApplyJoinGuildRsp = 4008,
		/// <summary>
		/// SameOneApplyJoinGuildRsp 4010 is distinct from ApplyJoinGuildRsp 4008 and
		/// AutoApplyJoinGuildRsp 4012. 4009 is unused, so the response keeps an even slot.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SameOneApplyJoinGuildRsp", Value=4010)]
		SameOneApplyJoinGuildRsp = 4010,
		[global::ProtoBuf.ProtoEnum(Name=@"AutoApplyJoinGuildReq", Value=4011)]
		AutoApplyJoinGuildReq = 4011,
		[global::ProtoBuf.ProtoEnum(Name=@"AutoApplyJoinGuildRsp", Value=4012)]
		AutoApplyJoinGuildRsp = 4012,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveGuildReq", Value=4013)]
		LeaveGuildReq = 4013,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveGuildRsp", Value=4014)]
		LeaveGuildRsp = 4014,
		/// <summary>
		/// UpdateGuildMembersRsp 4016, RemoveGuildMembersRsp 4018 and GuildDestroyRsp 4020 are
		/// responses with no request, with 4015, 4017 and 4019 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateGuildMembersRsp", Value=4016)]
		UpdateGuildMembersRsp = 4016,
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveGuildMembersRsp", Value=4018)]
		RemoveGuildMembersRsp = 4018,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildDestroyRsp", Value=4020)]
		GuildDestroyRsp = 4020,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeJoinGuildReq", Value=4021)]
		AgreeJoinGuildReq = 4021,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeJoinGuildRsp", Value=4022)]
		AgreeJoinGuildRsp = 4022,
		/// <summary>
		/// ChangeJobReq 4023 / 4024 and JobHasBeenChangeRsp 4026 are separate values, and 4025 is
		/// unused. From GuildKickMemberReq 4027 to GetPigSceneStatusRsp 4058 every number is taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ChangeJobReq", Value=4023)]
		ChangeJobReq = 4023,
		[global::ProtoBuf.ProtoEnum(Name=@"ChangeJobRsp", Value=4024)]
		ChangeJobRsp = 4024,
		[global::ProtoBuf.ProtoEnum(Name=@"JobHasBeenChangeRsp", Value=4026)]
		JobHasBeenChangeRsp = 4026,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildKickMemberReq", Value=4027)]
		GuildKickMemberReq = 4027,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildKickMemberRsp", Value=4028)]
		GuildKickMemberRsp = 4028,
		/// <summary>
		/// ClearGuildApplysReq 4029 / 4030 and RemoveGuildApplyReq 4093 / 4094 are distinct pairs,
		/// far apart within the guild range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ClearGuildApplysReq", Value=4029)]
		ClearGuildApplysReq = 4029,
		[global::ProtoBuf.ProtoEnum(Name=@"ClearGuildApplysRsp", Value=4030)]
		ClearGuildApplysRsp = 4030,
		[global::ProtoBuf.ProtoEnum(Name=@"ModifyGuildNoticeReq", Value=4031)]
		ModifyGuildNoticeReq = 4031,
		[global::ProtoBuf.ProtoEnum(Name=@"ModifyGuildNoticeRsp", Value=4032)]
		ModifyGuildNoticeRsp = 4032,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeGuildReq", Value=4033)]
		UpgradeGuildReq = 4033,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeGuildRsp", Value=4034)]
		UpgradeGuildRsp = 4034,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildRewardReq", Value=4035)]
		GetGuildRewardReq = 4035,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildRewardRsp", Value=4036)]
		GetGuildRewardRsp = 4036,
		/// <summary>
		/// GetWarehouseListReq 4037 / 4038, ClearWarehouseReq 4045 / 4046 and WarehouseChangeRsp
		/// 4060 are warehouse names spread over this range. 4059 is unused, so WarehouseChangeRsp
		/// keeps an even slot.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetWarehouseListReq", Value=4037)]
		GetWarehouseListReq = 4037,
		[global::ProtoBuf.ProtoEnum(Name=@"GetWarehouseListRsp", Value=4038)]
		GetWarehouseListRsp = 4038,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildDonateReq", Value=4039)]
		GuildDonateReq = 4039,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildDonateRsp", Value=4040)]
		GuildDonateRsp = 4040,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildExChangeReq", Value=4041)]
		GuildExChangeReq = 4041,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildExChangeRsp", Value=4042)]
		GuildExChangeRsp = 4042,
		/// <summary>
		/// ShowLogReq 4043 / 4044 is distinct from ShowSelfEquipLogReq 5409 and ShowServLogReq
		/// 5411.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ShowLogReq", Value=4043)]
		ShowLogReq = 4043,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowLogRsp", Value=4044)]
		ShowLogRsp = 4044,
		[global::ProtoBuf.ProtoEnum(Name=@"ClearWarehouseReq", Value=4045)]
		ClearWarehouseReq = 4045,
		[global::ProtoBuf.ProtoEnum(Name=@"ClearWarehouseRsp", Value=4046)]
		ClearWarehouseRsp = 4046,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillUpgardeReq", Value=4047)]
		GuildSkillUpgardeReq = 4047,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildSkillUpgardeRsp", Value=4048)]
		GuildSkillUpgardeRsp = 4048,
		[global::ProtoBuf.ProtoEnum(Name=@"SetGuildAutoInReq", Value=4049)]
		SetGuildAutoInReq = 4049,
		[global::ProtoBuf.ProtoEnum(Name=@"SetGuildAutoInRsp", Value=4050)]
		SetGuildAutoInRsp = 4050,
		/// <summary>
		/// The pig names use four back-to-back pairs, TurnOverGuildPigItemReq 4051 through
		/// GetPigSceneStatusRsp 4058.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TurnOverGuildPigItemReq", Value=4051)]
		TurnOverGuildPigItemReq = 4051,
		[global::ProtoBuf.ProtoEnum(Name=@"TurnOverGuildPigItemRsp", Value=4052)]
		TurnOverGuildPigItemRsp = 4052,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenPigActivityReq", Value=4053)]
		OpenPigActivityReq = 4053,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenPigActivityRsp", Value=4054)]
		OpenPigActivityRsp = 4054,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterPigSceneReq", Value=4055)]
		EnterPigSceneReq = 4055,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterPigSceneRsp", Value=4056)]
		EnterPigSceneRsp = 4056,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPigSceneStatusReq", Value=4057)]
		GetPigSceneStatusReq = 4057,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPigSceneStatusRsp", Value=4058)]
		GetPigSceneStatusRsp = 4058,
		[global::ProtoBuf.ProtoEnum(Name=@"WarehouseChangeRsp", Value=4060)]
		WarehouseChangeRsp = 4060,
		/// <summary>
		/// From EnterGuildAnswerReq 4061 to ResetGuildNameRsp 4098 every number is taken: (4098 −
		/// 4061 + 1) / 2 = 19 back-to-back pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGuildAnswerReq", Value=4061)]
		EnterGuildAnswerReq = 4061,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGuildAnswerRsp", Value=4062)]
		EnterGuildAnswerRsp = 4062,
		[global::ProtoBuf.ProtoEnum(Name=@"NextGuildQuestionIdReq", Value=4063)]
		NextGuildQuestionIdReq = 4063,
		[global::ProtoBuf.ProtoEnum(Name=@"NextGuildQuestionIdRsp", Value=4064)]
		NextGuildQuestionIdRsp = 4064,
		/// <summary>
		/// GoodAnswerReq 4065 / 4066 is separate from AnswerWisePKQuestionReq 5321 / 5322. Each
		/// answer pair has its own number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GoodAnswerReq", Value=4065)]
		GoodAnswerReq = 4065,
		[global::ProtoBuf.ProtoEnum(Name=@"GoodAnswerRsp", Value=4066)]
		GoodAnswerRsp = 4066,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildQuestionInfoReq", Value=4067)]
		GetGuildQuestionInfoReq = 4067,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildQuestionInfoRsp", Value=4068)]
		GetGuildQuestionInfoRsp = 4068,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildQuestionRankReq", Value=4069)]
		GetGuildQuestionRankReq = 4069,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildQuestionRankRsp", Value=4070)]
		GetGuildQuestionRankRsp = 4070,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildWarListReq", Value=4071)]
		GuildWarListReq = 4071,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildWarListRsp", Value=4072)]
		GuildWarListRsp = 4072,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGuildWarDupReq", Value=4073)]
		EnterGuildWarDupReq = 4073,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGuildWarDupRsp", Value=4074)]
		EnterGuildWarDupRsp = 4074,
		[global::ProtoBuf.ProtoEnum(Name=@"GetStrongestGiftReq", Value=4075)]
		GetStrongestGiftReq = 4075,
		[global::ProtoBuf.ProtoEnum(Name=@"GetStrongestGiftRsp", Value=4076)]
		GetStrongestGiftRsp = 4076,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowStrongestGiftReq", Value=4077)]
		ShowStrongestGiftReq = 4077,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowStrongestGiftRsp", Value=4078)]
		ShowStrongestGiftRsp = 4078,
		/// <summary>
		/// The end-of-war gift pairs sit 8 above the matching earlier pairs: GetEndWinCountGiftReq
		/// 4087 − GetWinCountGiftReq 4079 = 8, and ShowEndWinCountGiftMembersReq 4089 −
		/// ShowWinCountGiftMembersReq 4081 = 8.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetWinCountGiftReq", Value=4079)]
		GetWinCountGiftReq = 4079,
		[global::ProtoBuf.ProtoEnum(Name=@"GetWinCountGiftRsp", Value=4080)]
		GetWinCountGiftRsp = 4080,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowWinCountGiftMembersReq", Value=4081)]
		ShowWinCountGiftMembersReq = 4081,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowWinCountGiftMembersRsp", Value=4082)]
		ShowWinCountGiftMembersRsp = 4082,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEnterGuildWarStatusReq", Value=4083)]
		GetEnterGuildWarStatusReq = 4083,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEnterGuildWarStatusRsp", Value=4084)]
		GetEnterGuildWarStatusRsp = 4084,
		/// <summary>
		/// GetServerStartTimeReq 4085 / 4086 lies inside the guild range but is distinct from
		/// ServOpenTimeRsp 508. A test by range alone would count it with the guild values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetServerStartTimeReq", Value=4085)]
		GetServerStartTimeReq = 4085,
		[global::ProtoBuf.ProtoEnum(Name=@"GetServerStartTimeRsp", Value=4086)]
		GetServerStartTimeRsp = 4086,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEndWinCountGiftReq", Value=4087)]
		GetEndWinCountGiftReq = 4087,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEndWinCountGiftRsp", Value=4088)]
		GetEndWinCountGiftRsp = 4088,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowEndWinCountGiftMembersReq", Value=4089)]
		ShowEndWinCountGiftMembersReq = 4089,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowEndWinCountGiftMembersRsp", Value=4090)]
		ShowEndWinCountGiftMembersRsp = 4090,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGuildWildhuntReq", Value=4091)]
		EnterGuildWildhuntReq = 4091,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterGuildWildhuntRsp", Value=4092)]
		EnterGuildWildhuntRsp = 4092,
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveGuildApplyReq", Value=4093)]
		RemoveGuildApplyReq = 4093,
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveGuildApplyRsp", Value=4094)]
		RemoveGuildApplyRsp = 4094,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildRankGiftReq", Value=4095)]
		GetGuildRankGiftReq = 4095,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildRankGiftRsp", Value=4096)]
		GetGuildRankGiftRsp = 4096,
		/// <summary>
		/// ResetGuildNameReq 4097 / 4098 is the top of the guild range. A test of 4000 &lt;= value
		/// &lt; 4100 covers every member from CreateGuildReq 4001 to here and none of the pokedex
		/// values at 4101.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ResetGuildNameReq", Value=4097)]
		ResetGuildNameReq = 4097,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetGuildNameRsp", Value=4098)]
		ResetGuildNameRsp = 4098,
		/// <summary>
		/// GetPokedexReq 4101 / 4102 and UpdatePokedexStateReq 4103 / 4104 begin a short range.
		/// Their names have nothing to do with the guild values just below.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetPokedexReq", Value=4101)]
		GetPokedexReq = 4101,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPokedexRsp", Value=4102)]
		GetPokedexRsp = 4102,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdatePokedexStateReq", Value=4103)]
		UpdatePokedexStateReq = 4103,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdatePokedexStateRsp", Value=4104)]
		UpdatePokedexStateRsp = 4104,
		/// <summary>
		/// GetVip4InfoReq 4105 / 4106 is separate from GetVipInfoReq 4711 / 4712 in the VIP range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetVip4InfoReq", Value=4105)]
		GetVip4InfoReq = 4105,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVip4InfoRsp", Value=4106)]
		GetVip4InfoRsp = 4106,
		/// <summary>
		/// EvolutionInfoReq 4201 to NetStageRsp 4212 are six back-to-back pairs, so every number
		/// from 4201 to 4212 is taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EvolutionInfoReq", Value=4201)]
		EvolutionInfoReq = 4201,
		[global::ProtoBuf.ProtoEnum(Name=@"EvolutionInfoRsp", Value=4202)]
		EvolutionInfoRsp = 4202,
		[global::ProtoBuf.ProtoEnum(Name=@"LightAwakenReq", Value=4203)]
		LightAwakenReq = 4203,
		[global::ProtoBuf.ProtoEnum(Name=@"LightAwakenRsp", Value=4204)]
		LightAwakenRsp = 4204,
		[global::ProtoBuf.ProtoEnum(Name=@"GetAwakenByGroupReq", Value=4205)]
		GetAwakenByGroupReq = 4205,
		[global::ProtoBuf.ProtoEnum(Name=@"GetAwakenByGroupRsp", Value=4206)]
		GetAwakenByGroupRsp = 4206,
		[global::ProtoBuf.ProtoEnum(Name=@"PayForEvolutionReq", Value=4207)]
		PayForEvolutionReq = 4207,
		[global::ProtoBuf.ProtoEnum(Name=@"PayForEvolutionRsp", Value=4208)]
		PayForEvolutionRsp = 4208,
		[global::ProtoBuf.ProtoEnum(Name=@"EvolutionReq", Value=4209)]
		EvolutionReq = 4209,
		[global::ProtoBuf.ProtoEnum(Name=@"EvolutionRsp", Value=4210)]
		EvolutionRsp = 4210,
		[global::ProtoBuf.ProtoEnum(Name=@"NetStageReq", Value=4211)]
		NetStageReq = 4211,
		[global::ProtoBuf.ProtoEnum(Name=@"NetStageRsp", Value=4212)]
		NetStageRsp = 4212,
		/// <summary>
		/// InlayReq 4301 through UnloadGemRsp 4308 are four back-to-back pairs. SplitEquipReq 4305
		/// is distinct from SplitItemReq 1157.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InlayReq", Value=4301)]
		InlayReq = 4301,
		[global::ProtoBuf.ProtoEnum(Name=@"InlayRsp", Value=4302)]
		InlayRsp = 4302,
		[global::ProtoBuf.ProtoEnum(Name=@"GemUpgradeReq", Value=4303)]
		GemUpgradeReq = 4303,
		[global::ProtoBuf.ProtoEnum(Name=@"GemUpgradeRsp", Value=4304)]
		GemUpgradeRsp = 4304,
		[global::ProtoBuf.ProtoEnum(Name=@"SplitEquipReq", Value=4305)]
		SplitEquipReq = 4305,
		[global::ProtoBuf.ProtoEnum(Name=@"SplitEquipRsp", Value=4306)]
		SplitEquipRsp = 4306,
		[global::ProtoBuf.ProtoEnum(Name=@"UnloadGemReq", Value=4307)]
		UnloadGemReq = 4307,
		[global::ProtoBuf.ProtoEnum(Name=@"UnloadGemRsp", Value=4308)]
		UnloadGemRsp = 4308,
		/// <summary>
		/// GetRankReq 4401 / 4402 is the only pair in its range. GetActivityRankReq 4803 and
		/// LadderRankInfoReq 7713 are separate numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetRankReq", Value=4401)]
		GetRankReq = 4401,
		[global::ProtoBuf.ProtoEnum(Name=@"GetRankRsp", Value=4402)]
		GetRankRsp = 4402,
		/// <summary>
		/// The auction range holds eight back-to-back pairs, AuctionItemReq 4501 to
		/// AuctionItemWasSoldRsp 4516.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AuctionItemReq", Value=4501)]
		AuctionItemReq = 4501,
		[global::ProtoBuf.ProtoEnum(Name=@"AuctionItemRsp", Value=4502)]
		AuctionItemRsp = 4502,
		[global::ProtoBuf.ProtoEnum(Name=@"GetOtherAuctionReq", Value=4503)]
		GetOtherAuctionReq = 4503,
		[global::ProtoBuf.ProtoEnum(Name=@"GetOtherAuctionRsp", Value=4504)]
		GetOtherAuctionRsp = 4504,
		[global::ProtoBuf.ProtoEnum(Name=@"GetAuctionListReq", Value=4505)]
		GetAuctionListReq = 4505,
		[global::ProtoBuf.ProtoEnum(Name=@"GetAuctionListRsp", Value=4506)]
		GetAuctionListRsp = 4506,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyAuctionItemReq", Value=4507)]
		BuyAuctionItemReq = 4507,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyAuctionItemRsp", Value=4508)]
		BuyAuctionItemRsp = 4508,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfAuctionItemListReq", Value=4509)]
		GetSelfAuctionItemListReq = 4509,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfAuctionItemListRsp", Value=4510)]
		GetSelfAuctionItemListRsp = 4510,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfAuctionLogReq", Value=4511)]
		GetSelfAuctionLogReq = 4511,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfAuctionLogRsp", Value=4512)]
		GetSelfAuctionLogRsp = 4512,
		[global::ProtoBuf.ProtoEnum(Name=@"OffTheShelvesReq", Value=4513)]
		OffTheShelvesReq = 4513,
		[global::ProtoBuf.ProtoEnum(Name=@"OffTheShelvesRsp", Value=4514)]
		OffTheShelvesRsp = 4514,
		/// <summary>
		/// AuctionItemWasSoldReq 4515 is a request name on an odd number paired with 4516, the last
		/// auction value; 4517 to 4601 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AuctionItemWasSoldReq", Value=4515)]
		AuctionItemWasSoldReq = 4515,
		[global::ProtoBuf.ProtoEnum(Name=@"AuctionItemWasSoldRsp", Value=4516)]
		AuctionItemWasSoldRsp = 4516,
		/// <summary>
		/// ActivityOpenListRsp 4602 opens its range with no request, and 4601 is unused.
		/// GetRemindEntryReq 4603 / 4604 is the one pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityOpenListRsp", Value=4602)]
		ActivityOpenListRsp = 4602,
		[global::ProtoBuf.ProtoEnum(Name=@"GetRemindEntryReq", Value=4603)]
		GetRemindEntryReq = 4603,
		[global::ProtoBuf.ProtoEnum(Name=@"GetRemindEntryRsp", Value=4604)]
		GetRemindEntryRsp = 4604,
		/// <summary>
		/// The VIP range holds nine back-to-back pairs, GetVipCardReq 4701 to
		/// ReceiveVipInvestMentRsp 4718, so every number from 4701 to 4718 is taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipCardReq", Value=4701)]
		GetVipCardReq = 4701,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipCardRsp", Value=4702)]
		GetVipCardRsp = 4702,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyVipCardReq", Value=4703)]
		BuyVipCardReq = 4703,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyVipCardRsp", Value=4704)]
		BuyVipCardRsp = 4704,
		/// <summary>
		/// OnVipInfoChangeReq 4705 / 4706 is a request despite its On prefix. OnNickNameChangeRsp
		/// 7348 and OnUpdateBossHandbookListRsp 7902 are responses without requests.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OnVipInfoChangeReq", Value=4705)]
		OnVipInfoChangeReq = 4705,
		[global::ProtoBuf.ProtoEnum(Name=@"OnVipInfoChangeRsp", Value=4706)]
		OnVipInfoChangeRsp = 4706,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipGiftsInfoReq", Value=4707)]
		GetVipGiftsInfoReq = 4707,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipGiftsInfoRsp", Value=4708)]
		GetVipGiftsInfoRsp = 4708,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyVipGiftReq", Value=4709)]
		BuyVipGiftReq = 4709,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyVipGiftRsp", Value=4710)]
		BuyVipGiftRsp = 4710,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipInfoReq", Value=4711)]
		GetVipInfoReq = 4711,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipInfoRsp", Value=4712)]
		GetVipInfoRsp = 4712,
		[global::ProtoBuf.ProtoEnum(Name=@"VipInvestMentReq", Value=4713)]
		VipInvestMentReq = 4713,
		[global::ProtoBuf.ProtoEnum(Name=@"VipInvestMentRsp", Value=4714)]
		VipInvestMentRsp = 4714,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipInvestMentInfoReq", Value=4715)]
		GetVipInvestMentInfoReq = 4715,
		[global::ProtoBuf.ProtoEnum(Name=@"GetVipInvestMentInfoRsp", Value=4716)]
		GetVipInvestMentInfoRsp = 4716,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceiveVipInvestMentReq", Value=4717)]
		ReceiveVipInvestMentReq = 4717,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceiveVipInvestMentRsp", Value=4718)]
		ReceiveVipInvestMentRsp = 4718,
		/// <summary>
		/// SevenDaysSignReq 4801 pairs by number with SendSevenDaysRsp 4802, although the stems
		/// differ. Swapping Req for Rsp gives "SevenDaysSignRsp", which is not a member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SevenDaysSignReq", Value=4801)]
		SevenDaysSignReq = 4801,
		[global::ProtoBuf.ProtoEnum(Name=@"SendSevenDaysRsp", Value=4802)]
		SendSevenDaysRsp = 4802,
		[global::ProtoBuf.ProtoEnum(Name=@"GetActivityRankReq", Value=4803)]
		GetActivityRankReq = 4803,
		[global::ProtoBuf.ProtoEnum(Name=@"GetActivityRankRsp", Value=4804)]
		GetActivityRankRsp = 4804,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfActRankReq", Value=4805)]
		GetSelfActRankReq = 4805,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSelfActRankRsp", Value=4806)]
		GetSelfActRankRsp = 4806,
		[global::ProtoBuf.ProtoEnum(Name=@"GetActivityRewardReq", Value=4807)]
		GetActivityRewardReq = 4807,
		[global::ProtoBuf.ProtoEnum(Name=@"GetActivityRewardRsp", Value=4808)]
		GetActivityRewardRsp = 4808,
		/// <summary>
		/// AlreadyGetActivityRewardRsp 4810 and LimitActivityInGameRsp 4812 are responses without
		/// requests, with 4809 and 4811 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AlreadyGetActivityRewardRsp", Value=4810)]
		AlreadyGetActivityRewardRsp = 4810,
		[global::ProtoBuf.ProtoEnum(Name=@"LimitActivityInGameRsp", Value=4812)]
		LimitActivityInGameRsp = 4812,
		/// <summary>
		/// The level-reward range holds seven back-to-back pairs, GetLevelRewardListReq 4901 to
		/// ReceiveLimitBuyItemRsp 4914.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetLevelRewardListReq", Value=4901)]
		GetLevelRewardListReq = 4901,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLevelRewardListRsp", Value=4902)]
		GetLevelRewardListRsp = 4902,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLevelRewardReq", Value=4903)]
		GetLevelRewardReq = 4903,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLevelRewardRsp", Value=4904)]
		GetLevelRewardRsp = 4904,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitRewardActivityListReq", Value=4905)]
		GetLimitRewardActivityListReq = 4905,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitRewardActivityListRsp", Value=4906)]
		GetLimitRewardActivityListRsp = 4906,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCollectRewardReq", Value=4907)]
		GetCollectRewardReq = 4907,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCollectRewardRsp", Value=4908)]
		GetCollectRewardRsp = 4908,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCollectRewardListReq", Value=4909)]
		GetCollectRewardListReq = 4909,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCollectRewardListRsp", Value=4910)]
		GetCollectRewardListRsp = 4910,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitBuyListReq", Value=4911)]
		GetLimitBuyListReq = 4911,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitBuyListRsp", Value=4912)]
		GetLimitBuyListRsp = 4912,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceiveLimitBuyItemReq", Value=4913)]
		ReceiveLimitBuyItemReq = 4913,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceiveLimitBuyItemRsp", Value=4914)]
		ReceiveLimitBuyItemRsp = 4914,
		/// <summary>
		/// InitAngelRewardTargetRsp 5002, InitAngelRewardTypeRsp 5004 and
		/// UpdateAngelRewardTargetRsp 5006 open the range as responses without requests on even
		/// slots.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitAngelRewardTargetRsp", Value=5002)]
		InitAngelRewardTargetRsp = 5002,
		[global::ProtoBuf.ProtoEnum(Name=@"InitAngelRewardTypeRsp", Value=5004)]
		InitAngelRewardTypeRsp = 5004,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAngelRewardTargetRsp", Value=5006)]
		UpdateAngelRewardTargetRsp = 5006,
		/// <summary>
		/// Each angel Init and its Reward request are 5 apart: 5007 − 5002 = 5 for Target and 5009
		/// − 5004 = 5 for Type.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RewardAngelRewardTargetReq", Value=5007)]
		RewardAngelRewardTargetReq = 5007,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardAngelRewardTargetRsp", Value=5008)]
		RewardAngelRewardTargetRsp = 5008,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardAngelRewardTypeReq", Value=5009)]
		RewardAngelRewardTypeReq = 5009,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardAngelRewardTypeRsp", Value=5010)]
		RewardAngelRewardTypeRsp = 5010,
		/// <summary>
		/// SupplicateReq 5101 / 5102 and SupplicateStateRsp 5104 sit at the start of the range.
		/// Then 5105 to 5110 are unused before GetGiftCodeRewardReq 5111 / 5112.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SupplicateReq", Value=5101)]
		SupplicateReq = 5101,
		[global::ProtoBuf.ProtoEnum(Name=@"SupplicateRsp", Value=5102)]
		SupplicateRsp = 5102,
		[global::ProtoBuf.ProtoEnum(Name=@"SupplicateStateRsp", Value=5104)]
		SupplicateStateRsp = 5104,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGiftCodeRewardReq", Value=5111)]
		GetGiftCodeRewardReq = 5111,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGiftCodeRewardRsp", Value=5112)]
		GetGiftCodeRewardRsp = 5112,
		/// <summary>
		/// InitAchievementRsp 5202 and UpdateAchievementRsp 5204 are responses without requests.
		/// RewardAchievementReq 5205 / 5206 is the one pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitAchievementRsp", Value=5202)]
		InitAchievementRsp = 5202,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAchievementRsp", Value=5204)]
		UpdateAchievementRsp = 5204,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardAchievementReq", Value=5205)]
		RewardAchievementReq = 5205,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardAchievementRsp", Value=5206)]
		RewardAchievementRsp = 5206,
		/// <summary>
		/// EnterMeleeCopyReq 5301 / 5302 is followed by unused 5303 to 5310. EnterChaosTowerReq
		/// 5311, EnterCampWarReq 5313 and EnterWisePKReq 5315 then form back-to-back pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterMeleeCopyReq", Value=5301)]
		EnterMeleeCopyReq = 5301,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterMeleeCopyRsp", Value=5302)]
		EnterMeleeCopyRsp = 5302,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterChaosTowerReq", Value=5311)]
		EnterChaosTowerReq = 5311,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterChaosTowerRsp", Value=5312)]
		EnterChaosTowerRsp = 5312,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterCampWarReq", Value=5313)]
		EnterCampWarReq = 5313,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterCampWarRsp", Value=5314)]
		EnterCampWarRsp = 5314,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterWisePKReq", Value=5315)]
		EnterWisePKReq = 5315,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterWisePKRsp", Value=5316)]
		EnterWisePKRsp = 5316,
		[global::ProtoBuf.ProtoEnum(Name=@"NextWisePKQuestionInfoReq", Value=5317)]
		NextWisePKQuestionInfoReq = 5317,
		[global::ProtoBuf.ProtoEnum(Name=@"NextWisePKQuestionInfoRsp", Value=5318)]
		NextWisePKQuestionInfoRsp = 5318,
		[global::ProtoBuf.ProtoEnum(Name=@"GetWisePKQuestionRankReq", Value=5319)]
		GetWisePKQuestionRankReq = 5319,
		[global::ProtoBuf.ProtoEnum(Name=@"GetWisePKQuestionRankRsp", Value=5320)]
		GetWisePKQuestionRankRsp = 5320,
		[global::ProtoBuf.ProtoEnum(Name=@"AnswerWisePKQuestionReq", Value=5321)]
		AnswerWisePKQuestionReq = 5321,
		[global::ProtoBuf.ProtoEnum(Name=@"AnswerWisePKQuestionRsp", Value=5322)]
		AnswerWisePKQuestionRsp = 5322,
		/// <summary>
		/// WisePKSettlementOnceRsp 5324 ends the range with no request, and 5323 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"WisePKSettlementOnceRsp", Value=5324)]
		WisePKSettlementOnceRsp = 5324,
		/// <summary>
		/// The lottery-equip range has pairs from LotteryEquipReq 5401 to TakeOutEquipWarehoseRsp
		/// 5406. LotteryEquipBagInitRsp 5408 comes next with 5407 unused, followed by more pairs to
		/// 5414.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LotteryEquipReq", Value=5401)]
		LotteryEquipReq = 5401,
		[global::ProtoBuf.ProtoEnum(Name=@"LotteryEquipRsp", Value=5402)]
		LotteryEquipRsp = 5402,
		[global::ProtoBuf.ProtoEnum(Name=@"ExchangeEquipReq", Value=5403)]
		ExchangeEquipReq = 5403,
		[global::ProtoBuf.ProtoEnum(Name=@"ExchangeEquipRsp", Value=5404)]
		ExchangeEquipRsp = 5404,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutEquipWarehoseReq", Value=5405)]
		TakeOutEquipWarehoseReq = 5405,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutEquipWarehoseRsp", Value=5406)]
		TakeOutEquipWarehoseRsp = 5406,
		[global::ProtoBuf.ProtoEnum(Name=@"LotteryEquipBagInitRsp", Value=5408)]
		LotteryEquipBagInitRsp = 5408,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowSelfEquipLogReq", Value=5409)]
		ShowSelfEquipLogReq = 5409,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowSelfEquipLogRsp", Value=5410)]
		ShowSelfEquipLogRsp = 5410,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowServLogReq", Value=5411)]
		ShowServLogReq = 5411,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowServLogRsp", Value=5412)]
		ShowServLogRsp = 5412,
		/// <summary>
		/// TakeOutAllEquipsReq 5413 / 5414 is distinct from TakeOutAllDogzEquipReq 8903 / 8904 and
		/// from TakeOutEquipWarehoseReq 5405 / 5406.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutAllEquipsReq", Value=5413)]
		TakeOutAllEquipsReq = 5413,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutAllEquipsRsp", Value=5414)]
		TakeOutAllEquipsRsp = 5414,
		/// <summary>
		/// FashionActivateReq 5501 to FashionDecomposeRsp 5508 are four back-to-back pairs. The
		/// profile range uses the same first two offsets: 9901 − 9900 = 1 and 5501 − 5500 = 1 for
		/// activate, 3 for put-on in both.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FashionActivateReq", Value=5501)]
		FashionActivateReq = 5501,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionActivateRsp", Value=5502)]
		FashionActivateRsp = 5502,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionPutOnReq", Value=5503)]
		FashionPutOnReq = 5503,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionPutOnRsp", Value=5504)]
		FashionPutOnRsp = 5504,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionGetOffReq", Value=5505)]
		FashionGetOffReq = 5505,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionGetOffRsp", Value=5506)]
		FashionGetOffRsp = 5506,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionDecomposeReq", Value=5507)]
		FashionDecomposeReq = 5507,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionDecomposeRsp", Value=5508)]
		FashionDecomposeRsp = 5508,
		/// <summary>
		/// FashionPackRsp 5510 and FashionBoxRsp 5512 are responses without requests, and
		/// FashionBoxUpReq 5517 / 5518 is a separate pair at the end of the range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FashionPackRsp", Value=5510)]
		FashionPackRsp = 5510,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionBoxRsp", Value=5512)]
		FashionBoxRsp = 5512,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionHideReq", Value=5513)]
		FashionHideReq = 5513,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionHideRsp", Value=5514)]
		FashionHideRsp = 5514,
		/// <summary>
		/// FashionIsHideRsp 5516 is distinct from FashionHideRsp 5514. 5515 is unused, so it keeps
		/// an even slot.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FashionIsHideRsp", Value=5516)]
		FashionIsHideRsp = 5516,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionBoxUpReq", Value=5517)]
		FashionBoxUpReq = 5517,
		[global::ProtoBuf.ProtoEnum(Name=@"FashionBoxUpRsp", Value=5518)]
		FashionBoxUpRsp = 5518,
		/// <summary>
		/// DailySignReq 5601 / 5602 is separate from SevenDaysSignReq 4801 and LimitLoginSignReq
		/// 7511.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DailySignReq", Value=5601)]
		DailySignReq = 5601,
		[global::ProtoBuf.ProtoEnum(Name=@"DailySignRsp", Value=5602)]
		DailySignRsp = 5602,
		[global::ProtoBuf.ProtoEnum(Name=@"GetDaySignRewardReq", Value=5603)]
		GetDaySignRewardReq = 5603,
		[global::ProtoBuf.ProtoEnum(Name=@"GetDaySignRewardRsp", Value=5604)]
		GetDaySignRewardRsp = 5604,
		/// <summary>
		/// DaySignInitRsp 5606 and DaySignRefreshRsp 5608 are responses without requests, with 5605
		/// and 5607 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DaySignInitRsp", Value=5606)]
		DaySignInitRsp = 5606,
		[global::ProtoBuf.ProtoEnum(Name=@"DaySignRefreshRsp", Value=5608)]
		DaySignRefreshRsp = 5608,
		/// <summary>
		/// GetDreamlandInfoReq 5701 / 5702 and EnterDreamlandDupReq 5703 / 5704 are the whole
		/// range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetDreamlandInfoReq", Value=5701)]
		GetDreamlandInfoReq = 5701,
		[global::ProtoBuf.ProtoEnum(Name=@"GetDreamlandInfoRsp", Value=5702)]
		GetDreamlandInfoRsp = 5702,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterDreamlandDupReq", Value=5703)]
		EnterDreamlandDupReq = 5703,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterDreamlandDupRsp", Value=5704)]
		EnterDreamlandDupRsp = 5704,
		/// <summary>
		/// FirstRechargeStatusRsp 5802, InitFirstRechargeStatusRsp 5806 and
		/// UpdateFirstRechargeStatusRsp 5808 are three distinct status values.
		/// GetFirstRechargeRewardReq 5803 / 5804 is the only pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FirstRechargeStatusRsp", Value=5802)]
		FirstRechargeStatusRsp = 5802,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFirstRechargeRewardReq", Value=5803)]
		GetFirstRechargeRewardReq = 5803,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFirstRechargeRewardRsp", Value=5804)]
		GetFirstRechargeRewardRsp = 5804,
		[global::ProtoBuf.ProtoEnum(Name=@"InitFirstRechargeStatusRsp", Value=5806)]
		InitFirstRechargeStatusRsp = 5806,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateFirstRechargeStatusRsp", Value=5808)]
		UpdateFirstRechargeStatusRsp = 5808,
		/// <summary>
		/// GetEveryDayRechargeRewardReq 5901 / 5902 and GetFundRechargeRewardReq 5903 / 5904 open
		/// the range. EveryDayRechargeRsp 5906, FundRechargeRewardRsp 5908 and
		/// FundRechargeTodayRechargeNumRsp 5910 follow as responses without requests.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetEveryDayRechargeRewardReq", Value=5901)]
		GetEveryDayRechargeRewardReq = 5901,
		[global::ProtoBuf.ProtoEnum(Name=@"GetEveryDayRechargeRewardRsp", Value=5902)]
		GetEveryDayRechargeRewardRsp = 5902,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFundRechargeRewardReq", Value=5903)]
		GetFundRechargeRewardReq = 5903,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFundRechargeRewardRsp", Value=5904)]
		GetFundRechargeRewardRsp = 5904,
		[global::ProtoBuf.ProtoEnum(Name=@"EveryDayRechargeRsp", Value=5906)]
		EveryDayRechargeRsp = 5906,
		[global::ProtoBuf.ProtoEnum(Name=@"FundRechargeRewardRsp", Value=5908)]
		FundRechargeRewardRsp = 5908,
		[global::ProtoBuf.ProtoEnum(Name=@"FundRechargeTodayRechargeNumRsp", Value=5910)]
		FundRechargeTodayRechargeNumRsp = 5910,
		/// <summary>
		/// UpdateMonthCardRsp 6002 opens the range on an even slot. BuyMonthCardReq 6003 / 6004 and
		/// GetMonthCardRewardReq 6005 / 6006 follow, then UsedBuyMonthCardRsp 6008.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateMonthCardRsp", Value=6002)]
		UpdateMonthCardRsp = 6002,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyMonthCardReq", Value=6003)]
		BuyMonthCardReq = 6003,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyMonthCardRsp", Value=6004)]
		BuyMonthCardRsp = 6004,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMonthCardRewardReq", Value=6005)]
		GetMonthCardRewardReq = 6005,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMonthCardRewardRsp", Value=6006)]
		GetMonthCardRewardRsp = 6006,
		[global::ProtoBuf.ProtoEnum(Name=@"UsedBuyMonthCardRsp", Value=6008)]
		UsedBuyMonthCardRsp = 6008,
		/// <summary>
		/// RechargeActivityOpeningRsp 6102 and RechargeActivityEndRsp 6104 open the range as
		/// responses without requests, with 6101 and 6103 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeActivityOpeningRsp", Value=6102)]
		RechargeActivityOpeningRsp = 6102,
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeActivityEndRsp", Value=6104)]
		RechargeActivityEndRsp = 6104,
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeGetRewardReq", Value=6105)]
		RechargeGetRewardReq = 6105,
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeGetRewardRsp", Value=6106)]
		RechargeGetRewardRsp = 6106,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalRechargeAddRsp", Value=6108)]
		TotalRechargeAddRsp = 6108,
		/// <summary>
		/// The OpenRecharge names repeat the recharge-activity shape 8 higher:
		/// OpenRechargeInGameRsp 6110 − 6102 = 8, OpenRechargeGetRewardReq 6111 −
		/// RechargeGetRewardReq 6105 = 6, OpenRechargeAddRsp 6114 − TotalRechargeAddRsp 6108 = 6.
		/// The offsets are not uniform.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OpenRechargeInGameRsp", Value=6110)]
		OpenRechargeInGameRsp = 6110,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenRechargeGetRewardReq", Value=6111)]
		OpenRechargeGetRewardReq = 6111,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenRechargeGetRewardRsp", Value=6112)]
		OpenRechargeGetRewardRsp = 6112,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenRechargeAddRsp", Value=6114)]
		OpenRechargeAddRsp = 6114,
		/// <summary>
		/// RechargeStateRsp 6202 opens the range, RewardPeriodProductReq 6203 / 6204 is the only
		/// pair, and four Update responses follow on even slots, 6206 to 6212.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeStateRsp", Value=6202)]
		RechargeStateRsp = 6202,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardPeriodProductReq", Value=6203)]
		RewardPeriodProductReq = 6203,
		[global::ProtoBuf.ProtoEnum(Name=@"RewardPeriodProductRsp", Value=6204)]
		RewardPeriodProductRsp = 6204,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateLimitProductRsp", Value=6206)]
		UpdateLimitProductRsp = 6206,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateWeeklyCardRsp", Value=6208)]
		UpdateWeeklyCardRsp = 6208,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateRechargeProductRsp", Value=6210)]
		UpdateRechargeProductRsp = 6210,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdatePeriodProductRsp", Value=6212)]
		UpdatePeriodProductRsp = 6212,
		/// <summary>
		/// GuildBuildActOpeningRsp 6302 starts a set that the guild-fight names repeat exactly 8
		/// higher: 6310 − 6302, 6312 − 6304, 6313 − 6305 and 6315 − 6307 all equal 8. These guild
		/// names sit outside the 4001 to 4098 guild range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GuildBuildActOpeningRsp", Value=6302)]
		GuildBuildActOpeningRsp = 6302,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildBuildActEndRsp", Value=6304)]
		GuildBuildActEndRsp = 6304,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildBuildActInfoReq", Value=6305)]
		GetGuildBuildActInfoReq = 6305,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildBuildActInfoRsp", Value=6306)]
		GetGuildBuildActInfoRsp = 6306,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildBuildRewardReq", Value=6307)]
		GetGuildBuildRewardReq = 6307,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildBuildRewardRsp", Value=6308)]
		GetGuildBuildRewardRsp = 6308,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildFightActOpeningRsp", Value=6310)]
		GuildFightActOpeningRsp = 6310,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildFightActEndRsp", Value=6312)]
		GuildFightActEndRsp = 6312,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildFightActInfoReq", Value=6313)]
		GetGuildFightActInfoReq = 6313,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildFightActInfoRsp", Value=6314)]
		GetGuildFightActInfoRsp = 6314,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildFightRewardReq", Value=6315)]
		GetGuildFightRewardReq = 6315,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuildFightRewardRsp", Value=6316)]
		GetGuildFightRewardRsp = 6316,
		/// <summary>
		/// GetMarryActRankReq 6317 / 6318 is distinct from the marry range starting at 7301.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetMarryActRankReq", Value=6317)]
		GetMarryActRankReq = 6317,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMarryActRankRsp", Value=6318)]
		GetMarryActRankRsp = 6318,
		/// <summary>
		/// InitCdRsp 6402, EnterCdRsp 6404 and LeaveCdRsp 6406 are responses without requests.
		/// ResetCdReq 6407 / 6408 is the only pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitCdRsp", Value=6402)]
		InitCdRsp = 6402,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterCdRsp", Value=6404)]
		EnterCdRsp = 6404,
		[global::ProtoBuf.ProtoEnum(Name=@"LeaveCdRsp", Value=6406)]
		LeaveCdRsp = 6406,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetCdReq", Value=6407)]
		ResetCdReq = 6407,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetCdRsp", Value=6408)]
		ResetCdRsp = 6408,
		/// <summary>
		/// The invest-plan, peak-invest and extre-invest sets use identical offsets within their
		/// ranges: index 02, update 04, buy 05 / 06, reward 07 / 08. For example BuyExtreInvestReq
		/// 9105 − 9100 = 5 = BuyInvestPlanReq 6505 − 6500.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InvestPlanIndexRsp", Value=6502)]
		InvestPlanIndexRsp = 6502,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateInvestPlanRsp", Value=6504)]
		UpdateInvestPlanRsp = 6504,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyInvestPlanReq", Value=6505)]
		BuyInvestPlanReq = 6505,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyInvestPlanRsp", Value=6506)]
		BuyInvestPlanRsp = 6506,
		[global::ProtoBuf.ProtoEnum(Name=@"GetInvestPlanRewardReq", Value=6507)]
		GetInvestPlanRewardReq = 6507,
		[global::ProtoBuf.ProtoEnum(Name=@"GetInvestPlanRewardRsp", Value=6508)]
		GetInvestPlanRewardRsp = 6508,
		/// <summary>
		/// GetRedPacketWindowReq 6601 / 6602 and RedPacketOperateReq 6605 / 6606 are the pairs.
		/// RedPacketInfoRsp 6604 and VipSendNumRsp 6608 have no request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetRedPacketWindowReq", Value=6601)]
		GetRedPacketWindowReq = 6601,
		[global::ProtoBuf.ProtoEnum(Name=@"GetRedPacketWindowRsp", Value=6602)]
		GetRedPacketWindowRsp = 6602,
		[global::ProtoBuf.ProtoEnum(Name=@"RedPacketInfoRsp", Value=6604)]
		RedPacketInfoRsp = 6604,
		[global::ProtoBuf.ProtoEnum(Name=@"RedPacketOperateReq", Value=6605)]
		RedPacketOperateReq = 6605,
		[global::ProtoBuf.ProtoEnum(Name=@"RedPacketOperateRsp", Value=6606)]
		RedPacketOperateRsp = 6606,
		[global::ProtoBuf.ProtoEnum(Name=@"VipSendNumRsp", Value=6608)]
		VipSendNumRsp = 6608,
		/// <summary>
		/// InitLimitStateRsp 6702 and UpdateLimitStateRsp 6704 make up the range, with 6701 and
		/// 6703 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitLimitStateRsp", Value=6702)]
		InitLimitStateRsp = 6702,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateLimitStateRsp", Value=6704)]
		UpdateLimitStateRsp = 6704,
		/// <summary>
		/// The rob-PVP range holds six back-to-back pairs, RobPVPInitReq 6801 to RobPVPBuyTimesRsp
		/// 6812. Values 6813 to 7000 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPInitReq", Value=6801)]
		RobPVPInitReq = 6801,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPInitRsp", Value=6802)]
		RobPVPInitRsp = 6802,
		[global::ProtoBuf.ProtoEnum(Name=@"GetRobRankRewardReq", Value=6803)]
		GetRobRankRewardReq = 6803,
		[global::ProtoBuf.ProtoEnum(Name=@"GetRobRankRewardRsp", Value=6804)]
		GetRobRankRewardRsp = 6804,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPInspireReq", Value=6805)]
		RobPVPInspireReq = 6805,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPInspireRsp", Value=6806)]
		RobPVPInspireRsp = 6806,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPChallengeReq", Value=6807)]
		RobPVPChallengeReq = 6807,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPChallengeRsp", Value=6808)]
		RobPVPChallengeRsp = 6808,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPChangeRobReq", Value=6809)]
		RobPVPChangeRobReq = 6809,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPChangeRobRsp", Value=6810)]
		RobPVPChangeRobRsp = 6810,
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPBuyTimesReq", Value=6811)]
		RobPVPBuyTimesReq = 6811,
		/// <summary>
		/// RobPVPBuyTimesReq 6811 / 6812 is distinct from BuyFuncTimesReq 2011 / 2012.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RobPVPBuyTimesRsp", Value=6812)]
		RobPVPBuyTimesRsp = 6812,
		/// <summary>
		/// The escort range is three back-to-back pairs, BeginEscortReq 7001 to
		/// ReachedDestinationRsp 7006.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BeginEscortReq", Value=7001)]
		BeginEscortReq = 7001,
		[global::ProtoBuf.ProtoEnum(Name=@"BeginEscortRsp", Value=7002)]
		BeginEscortRsp = 7002,
		[global::ProtoBuf.ProtoEnum(Name=@"EndEscortReq", Value=7003)]
		EndEscortReq = 7003,
		[global::ProtoBuf.ProtoEnum(Name=@"EndEscortRsp", Value=7004)]
		EndEscortRsp = 7004,
		[global::ProtoBuf.ProtoEnum(Name=@"ReachedDestinationReq", Value=7005)]
		ReachedDestinationReq = 7005,
		[global::ProtoBuf.ProtoEnum(Name=@"ReachedDestinationRsp", Value=7006)]
		ReachedDestinationRsp = 7006,
		/// <summary>
		/// The spirit-tower range holds six back-to-back pairs, 7101 to 7112.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterSpiritTowerReq", Value=7101)]
		EnterSpiritTowerReq = 7101,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterSpiritTowerRsp", Value=7102)]
		EnterSpiritTowerRsp = 7102,
		/// <summary>
		/// UpdateSpiritTowerReq 7103 is a request despite its Update prefix, unlike
		/// UpdateRuneTowerRsp 2506, which has no request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateSpiritTowerReq", Value=7103)]
		UpdateSpiritTowerReq = 7103,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateSpiritTowerRsp", Value=7104)]
		UpdateSpiritTowerRsp = 7104,
		[global::ProtoBuf.ProtoEnum(Name=@"SpiritUpStarReq", Value=7105)]
		SpiritUpStarReq = 7105,
		[global::ProtoBuf.ProtoEnum(Name=@"SpiritUpStarRsp", Value=7106)]
		SpiritUpStarRsp = 7106,
		[global::ProtoBuf.ProtoEnum(Name=@"ChooseFowingLightReq", Value=7107)]
		ChooseFowingLightReq = 7107,
		[global::ProtoBuf.ProtoEnum(Name=@"ChooseFowingLightRsp", Value=7108)]
		ChooseFowingLightRsp = 7108,
		[global::ProtoBuf.ProtoEnum(Name=@"SpiritLevelUpReq", Value=7109)]
		SpiritLevelUpReq = 7109,
		[global::ProtoBuf.ProtoEnum(Name=@"SpiritLevelUpRsp", Value=7110)]
		SpiritLevelUpRsp = 7110,
		[global::ProtoBuf.ProtoEnum(Name=@"ChooseFantasyReq", Value=7111)]
		ChooseFantasyReq = 7111,
		[global::ProtoBuf.ProtoEnum(Name=@"ChooseFantasyRsp", Value=7112)]
		ChooseFantasyRsp = 7112,
		/// <summary>
		/// GetMysticalStoreListReq 7201 / 7202 and BuyMysticalStoreReq 7203 / 7204 are the whole
		/// range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetMysticalStoreListReq", Value=7201)]
		GetMysticalStoreListReq = 7201,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMysticalStoreListRsp", Value=7202)]
		GetMysticalStoreListRsp = 7202,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyMysticalStoreReq", Value=7203)]
		BuyMysticalStoreReq = 7203,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyMysticalStoreRsp", Value=7204)]
		BuyMysticalStoreRsp = 7204,
		/// <summary>
		/// The marry range spans 7301 to 7398, close to the full hundred. MarryGiveItemsReq 7301
		/// encodes as the varint 0x85 0x39 (7301 = 57 × 128 + 5).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MarryGiveItemsReq", Value=7301)]
		MarryGiveItemsReq = 7301,
		[global::ProtoBuf.ProtoEnum(Name=@"MarryGiveItemsRsp", Value=7302)]
		MarryGiveItemsRsp = 7302,
		[global::ProtoBuf.ProtoEnum(Name=@"ReplyGiveItemsReq", Value=7303)]
		ReplyGiveItemsReq = 7303,
		[global::ProtoBuf.ProtoEnum(Name=@"ReplyGiveItemsRsp", Value=7304)]
		ReplyGiveItemsRsp = 7304,
		/// <summary>
		/// ReceivedMarryItemsRsp 7306 and ReceivedReplyRsp 7308 are responses without requests,
		/// with 7305 and 7307 unused. They are distinct from MarryGiveItemsRsp 7302 and
		/// ReplyGiveItemsRsp 7304.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivedMarryItemsRsp", Value=7306)]
		ReceivedMarryItemsRsp = 7306,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivedReplyRsp", Value=7308)]
		ReceivedReplyRsp = 7308,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCharmInfoReq", Value=7309)]
		GetCharmInfoReq = 7309,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCharmInfoRsp", Value=7310)]
		GetCharmInfoRsp = 7310,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeCharmLevelReq", Value=7311)]
		UpgradeCharmLevelReq = 7311,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeCharmLevelRsp", Value=7312)]
		UpgradeCharmLevelRsp = 7312,
		[global::ProtoBuf.ProtoEnum(Name=@"ProposeReq", Value=7313)]
		ProposeReq = 7313,
		[global::ProtoBuf.ProtoEnum(Name=@"ProposeRsp", Value=7314)]
		ProposeRsp = 7314,
		/// <summary>
		/// ReceivedProposeRsp 7316 sits between ProposeReq 7313 / 7314 and ReplyProposeReq 7317 /
		/// 7318, with 7315 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivedProposeRsp", Value=7316)]
		ReceivedProposeRsp = 7316,
		[global::ProtoBuf.ProtoEnum(Name=@"ReplyProposeReq", Value=7317)]
		ReplyProposeReq = 7317,
		[global::ProtoBuf.ProtoEnum(Name=@"ReplyProposeRsp", Value=7318)]
		ReplyProposeRsp = 7318,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMarryInfoReq", Value=7319)]
		GetMarryInfoReq = 7319,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMarryInfoRsp", Value=7320)]
		GetMarryInfoRsp = 7320,
		[global::ProtoBuf.ProtoEnum(Name=@"AppointmentWeddingReq", Value=7321)]
		AppointmentWeddingReq = 7321,
		[global::ProtoBuf.ProtoEnum(Name=@"AppointmentWeddingRsp", Value=7322)]
		AppointmentWeddingRsp = 7322,
		[global::ProtoBuf.ProtoEnum(Name=@"InvitationWeddingReq", Value=7323)]
		InvitationWeddingReq = 7323,
		[global::ProtoBuf.ProtoEnum(Name=@"InvitationWeddingRsp", Value=7324)]
		InvitationWeddingRsp = 7324,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyWeddingCntReq", Value=7325)]
		BuyWeddingCntReq = 7325,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyWeddingCntRsp", Value=7326)]
		BuyWeddingCntRsp = 7326,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuestListReq", Value=7327)]
		GetGuestListReq = 7327,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGuestListRsp", Value=7328)]
		GetGuestListRsp = 7328,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterWeddingReq", Value=7329)]
		EnterWeddingReq = 7329,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterWeddingRsp", Value=7330)]
		EnterWeddingRsp = 7330,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyMarryStageCntReq", Value=7331)]
		BuyMarryStageCntReq = 7331,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyMarryStageCntRsp", Value=7332)]
		BuyMarryStageCntRsp = 7332,
		/// <summary>
		/// RequestTargetBuyMarryStageCntReq 7333 / 7334 and TargetAskedMeBuyMarryStageCntRsp 7336
		/// are separate numbers. 7335 is unused, so the latter keeps an even slot.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RequestTargetBuyMarryStageCntReq", Value=7333)]
		RequestTargetBuyMarryStageCntReq = 7333,
		[global::ProtoBuf.ProtoEnum(Name=@"RequestTargetBuyMarryStageCntRsp", Value=7334)]
		RequestTargetBuyMarryStageCntRsp = 7334,
		[global::ProtoBuf.ProtoEnum(Name=@"TargetAskedMeBuyMarryStageCntRsp", Value=7336)]
		TargetAskedMeBuyMarryStageCntRsp = 7336,
		[global::ProtoBuf.ProtoEnum(Name=@"DivorceReq", Value=7337)]
		DivorceReq = 7337,
		[global::ProtoBuf.ProtoEnum(Name=@"DivorceRsp", Value=7338)]
		DivorceRsp = 7338,
		[global::ProtoBuf.ProtoEnum(Name=@"PartnerHonorListReq", Value=7339)]
		PartnerHonorListReq = 7339,
		[global::ProtoBuf.ProtoEnum(Name=@"PartnerHonorListRsp", Value=7340)]
		PartnerHonorListRsp = 7340,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivePartnerHonorReq", Value=7341)]
		ReceivePartnerHonorReq = 7341,
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivePartnerHonorRsp", Value=7342)]
		ReceivePartnerHonorRsp = 7342,
		[global::ProtoBuf.ProtoEnum(Name=@"ProposeListReq", Value=7343)]
		ProposeListReq = 7343,
		[global::ProtoBuf.ProtoEnum(Name=@"ProposeListRsp", Value=7344)]
		ProposeListRsp = 7344,
		/// <summary>
		/// GetMarryStageInfoRsp 7346 has no GetMarryStageInfoReq, although its Get prefix matches
		/// request-response pairs elsewhere. 7345 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetMarryStageInfoRsp", Value=7346)]
		GetMarryStageInfoRsp = 7346,
		[global::ProtoBuf.ProtoEnum(Name=@"OnNickNameChangeRsp", Value=7348)]
		OnNickNameChangeRsp = 7348,
		[global::ProtoBuf.ProtoEnum(Name=@"GetInvitationWeddingListReq", Value=7349)]
		GetInvitationWeddingListReq = 7349,
		[global::ProtoBuf.ProtoEnum(Name=@"GetInvitationWeddingListRsp", Value=7350)]
		GetInvitationWeddingListRsp = 7350,
		/// <summary>
		/// ReceivedInvitationWeddingRsp 7352 is distinct from InvitationWeddingRsp 7324 and
		/// GetInvitationWeddingListRsp 7350.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivedInvitationWeddingRsp", Value=7352)]
		ReceivedInvitationWeddingRsp = 7352,
		[global::ProtoBuf.ProtoEnum(Name=@"AskForWeddingCardReq", Value=7353)]
		AskForWeddingCardReq = 7353,
		[global::ProtoBuf.ProtoEnum(Name=@"AskForWeddingCardRsp", Value=7354)]
		AskForWeddingCardRsp = 7354,
		/// <summary>
		/// ReceivedAskForWeddingCardRsp 7356 and PlaySpecialEffectRsp 7358 are responses without
		/// requests, with 7355 and 7357 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ReceivedAskForWeddingCardRsp", Value=7356)]
		ReceivedAskForWeddingCardRsp = 7356,
		[global::ProtoBuf.ProtoEnum(Name=@"PlaySpecialEffectRsp", Value=7358)]
		PlaySpecialEffectRsp = 7358,
		[global::ProtoBuf.ProtoEnum(Name=@"GetHappinessInfoReq", Value=7359)]
		GetHappinessInfoReq = 7359,
		[global::ProtoBuf.ProtoEnum(Name=@"GetHappinessInfoRsp", Value=7360)]
		GetHappinessInfoRsp = 7360,
		[global::ProtoBuf.ProtoEnum(Name=@"WeddingCheerReq", Value=7361)]
		WeddingCheerReq = 7361,
		[global::ProtoBuf.ProtoEnum(Name=@"WeddingCheerRsp", Value=7362)]
		WeddingCheerRsp = 7362,
		/// <summary>
		/// WeddingCheerAllRsp 7364 is distinct from WeddingCheerRsp 7362, and 7363 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"WeddingCheerAllRsp", Value=7364)]
		WeddingCheerAllRsp = 7364,
		[global::ProtoBuf.ProtoEnum(Name=@"SendWeddingGiftReq", Value=7365)]
		SendWeddingGiftReq = 7365,
		[global::ProtoBuf.ProtoEnum(Name=@"SendWeddingGiftRsp", Value=7366)]
		SendWeddingGiftRsp = 7366,
		[global::ProtoBuf.ProtoEnum(Name=@"GetApplyWeddingCardListReq", Value=7367)]
		GetApplyWeddingCardListReq = 7367,
		[global::ProtoBuf.ProtoEnum(Name=@"GetApplyWeddingCardListRsp", Value=7368)]
		GetApplyWeddingCardListRsp = 7368,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeAskForWeddingCardReq", Value=7369)]
		AgreeAskForWeddingCardReq = 7369,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeAskForWeddingCardRsp", Value=7370)]
		AgreeAskForWeddingCardRsp = 7370,
		/// <summary>
		/// AgreeAskForWeddingCardAllReq 7371 / 7372 follows AgreeAskForWeddingCardReq 7369 / 7370.
		/// The all and single forms are separate pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeAskForWeddingCardAllReq", Value=7371)]
		AgreeAskForWeddingCardAllReq = 7371,
		[global::ProtoBuf.ProtoEnum(Name=@"AgreeAskForWeddingCardAllRsp", Value=7372)]
		AgreeAskForWeddingCardAllRsp = 7372,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGiftLogListReq", Value=7373)]
		GetGiftLogListReq = 7373,
		[global::ProtoBuf.ProtoEnum(Name=@"GetGiftLogListRsp", Value=7374)]
		GetGiftLogListRsp = 7374,
		[global::ProtoBuf.ProtoEnum(Name=@"WeddingSurpriseReq", Value=7375)]
		WeddingSurpriseReq = 7375,
		[global::ProtoBuf.ProtoEnum(Name=@"WeddingSurpriseRsp", Value=7376)]
		WeddingSurpriseRsp = 7376,
		[global::ProtoBuf.ProtoEnum(Name=@"GetWeddingInfoReq", Value=7377)]
		GetWeddingInfoReq = 7377,
		[global::ProtoBuf.ProtoEnum(Name=@"GetWeddingInfoRsp", Value=7378)]
		GetWeddingInfoRsp = 7378,
		/// <summary>
		/// From UnlockSecretGardenReq 7379 to GetTreasuryFixedGiftRsp 7390 every number is taken:
		/// six back-to-back pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UnlockSecretGardenReq", Value=7379)]
		UnlockSecretGardenReq = 7379,
		[global::ProtoBuf.ProtoEnum(Name=@"UnlockSecretGardenRsp", Value=7380)]
		UnlockSecretGardenRsp = 7380,
		[global::ProtoBuf.ProtoEnum(Name=@"IrrigationSecretGardenReq", Value=7381)]
		IrrigationSecretGardenReq = 7381,
		[global::ProtoBuf.ProtoEnum(Name=@"IrrigationSecretGardenRsp", Value=7382)]
		IrrigationSecretGardenRsp = 7382,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSecretGardenInfoReq", Value=7383)]
		GetSecretGardenInfoReq = 7383,
		[global::ProtoBuf.ProtoEnum(Name=@"GetSecretGardenInfoRsp", Value=7384)]
		GetSecretGardenInfoRsp = 7384,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenTreasuryReq", Value=7385)]
		OpenTreasuryReq = 7385,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenTreasuryRsp", Value=7386)]
		OpenTreasuryRsp = 7386,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTreasuryInfoReq", Value=7387)]
		GetTreasuryInfoReq = 7387,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTreasuryInfoRsp", Value=7388)]
		GetTreasuryInfoRsp = 7388,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTreasuryFixedGiftReq", Value=7389)]
		GetTreasuryFixedGiftReq = 7389,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTreasuryFixedGiftRsp", Value=7390)]
		GetTreasuryFixedGiftRsp = 7390,
		[global::ProtoBuf.ProtoEnum(Name=@"AskForOpenTreasuryReq", Value=7391)]
		AskForOpenTreasuryReq = 7391,
		[global::ProtoBuf.ProtoEnum(Name=@"AskForOpenTreasuryRsp", Value=7392)]
		AskForOpenTreasuryRsp = 7392,
		/// <summary>
		/// OtherAskForOpenTreasuryRsp 7394 and AskForOpenTreasuryResultRsp 7398 are separate from
		/// AskForOpenTreasuryRsp 7392. 7393 and 7397 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OtherAskForOpenTreasuryRsp", Value=7394)]
		OtherAskForOpenTreasuryRsp = 7394,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTreasuryDayGiftReq", Value=7395)]
		GetTreasuryDayGiftReq = 7395,
		[global::ProtoBuf.ProtoEnum(Name=@"GetTreasuryDayGiftRsp", Value=7396)]
		GetTreasuryDayGiftRsp = 7396,
		/// <summary>
		/// AskForOpenTreasuryResultRsp 7398 is the top of the marry range; 7399 and 7400 are
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AskForOpenTreasuryResultRsp", Value=7398)]
		AskForOpenTreasuryResultRsp = 7398,
		/// <summary>
		/// The star-soul pairs repeat the rune offsets for the first four operations: PutOn 01,
		/// TakeOff 03, Decomp 05, Upgrade 07 in both 7400 and 2200. Compose differs,
		/// ComposeStarSoulReq at 7409 against ComposeRuneReq at 2213.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PutOnStarSoulReq", Value=7401)]
		PutOnStarSoulReq = 7401,
		[global::ProtoBuf.ProtoEnum(Name=@"PutOnStarSoulRsp", Value=7402)]
		PutOnStarSoulRsp = 7402,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffStarSoulReq", Value=7403)]
		TakeOffStarSoulReq = 7403,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOffStarSoulRsp", Value=7404)]
		TakeOffStarSoulRsp = 7404,
		[global::ProtoBuf.ProtoEnum(Name=@"DecompStarSoulReq", Value=7405)]
		DecompStarSoulReq = 7405,
		[global::ProtoBuf.ProtoEnum(Name=@"DecompStarSoulRsp", Value=7406)]
		DecompStarSoulRsp = 7406,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeStarSoulReq", Value=7407)]
		UpgradeStarSoulReq = 7407,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeStarSoulRsp", Value=7408)]
		UpgradeStarSoulRsp = 7408,
		[global::ProtoBuf.ProtoEnum(Name=@"ComposeStarSoulReq", Value=7409)]
		ComposeStarSoulReq = 7409,
		[global::ProtoBuf.ProtoEnum(Name=@"ComposeStarSoulRsp", Value=7410)]
		ComposeStarSoulRsp = 7410,
		/// <summary>
		/// LimitFuncListRsp takes 7500, an even number, so like EnterGameRsp 500 this range opens
		/// with a response that has no request. 7501 is unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LimitFuncListRsp", Value=7500)]
		LimitFuncListRsp = 7500,
		[global::ProtoBuf.ProtoEnum(Name=@"PopActivityListInitRsp", Value=7502)]
		PopActivityListInitRsp = 7502,
		[global::ProtoBuf.ProtoEnum(Name=@"HappyPointInGameRsp", Value=7504)]
		HappyPointInGameRsp = 7504,
		[global::ProtoBuf.ProtoEnum(Name=@"HappyPointUpdateRsp", Value=7506)]
		HappyPointUpdateRsp = 7506,
		/// <summary>
		/// GetHappyPointRewardReq 7507 / 7508 is followed by unused 7509 and LimitLoginDaysRsp
		/// 7510. From 7511 to 7530 every number is taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetHappyPointRewardReq", Value=7507)]
		GetHappyPointRewardReq = 7507,
		[global::ProtoBuf.ProtoEnum(Name=@"GetHappyPointRewardRsp", Value=7508)]
		GetHappyPointRewardRsp = 7508,
		[global::ProtoBuf.ProtoEnum(Name=@"LimitLoginDaysRsp", Value=7510)]
		LimitLoginDaysRsp = 7510,
		[global::ProtoBuf.ProtoEnum(Name=@"LimitLoginSignReq", Value=7511)]
		LimitLoginSignReq = 7511,
		[global::ProtoBuf.ProtoEnum(Name=@"LimitLoginSignRsp", Value=7512)]
		LimitLoginSignRsp = 7512,
		/// <summary>
		/// RechargeGiftInitReq 7513 is a request despite its Init name, while most Init names in
		/// this enum have no request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeGiftInitReq", Value=7513)]
		RechargeGiftInitReq = 7513,
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeGiftInitRsp", Value=7514)]
		RechargeGiftInitRsp = 7514,
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeGiftGetRewardReq", Value=7515)]
		RechargeGiftGetRewardReq = 7515,
		[global::ProtoBuf.ProtoEnum(Name=@"RechargeGiftGetRewardRsp", Value=7516)]
		RechargeGiftGetRewardRsp = 7516,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitExchangeReq", Value=7517)]
		GetLimitExchangeReq = 7517,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitExchangeRsp", Value=7518)]
		GetLimitExchangeRsp = 7518,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitExchangeListReq", Value=7519)]
		GetLimitExchangeListReq = 7519,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLimitExchangeListRsp", Value=7520)]
		GetLimitExchangeListRsp = 7520,
		[global::ProtoBuf.ProtoEnum(Name=@"FireWorksInfoReq", Value=7521)]
		FireWorksInfoReq = 7521,
		[global::ProtoBuf.ProtoEnum(Name=@"FireWorksInfoRsp", Value=7522)]
		FireWorksInfoRsp = 7522,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyFireWorksReq", Value=7523)]
		BuyFireWorksReq = 7523,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyFireWorksRsp", Value=7524)]
		BuyFireWorksRsp = 7524,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalConsumRewardInfoReq", Value=7525)]
		TotalConsumRewardInfoReq = 7525,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalConsumRewardInfoRsp", Value=7526)]
		TotalConsumRewardInfoRsp = 7526,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalConsumGetRewardReq", Value=7527)]
		TotalConsumGetRewardReq = 7527,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalConsumGetRewardRsp", Value=7528)]
		TotalConsumGetRewardRsp = 7528,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalConsumRankReq", Value=7529)]
		TotalConsumRankReq = 7529,
		[global::ProtoBuf.ProtoEnum(Name=@"TotalConsumRankRsp", Value=7530)]
		TotalConsumRankRsp = 7530,
		/// <summary>
		/// PopActivityConfRsp 7532 is distinct from PopActivityListInitRsp 7502, and 7531 is
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PopActivityConfRsp", Value=7532)]
		PopActivityConfRsp = 7532,
		[global::ProtoBuf.ProtoEnum(Name=@"GetOnlineLotteryInfoReq", Value=7533)]
		GetOnlineLotteryInfoReq = 7533,
		[global::ProtoBuf.ProtoEnum(Name=@"GetOnlineLotteryInfoRsp", Value=7534)]
		GetOnlineLotteryInfoRsp = 7534,
		[global::ProtoBuf.ProtoEnum(Name=@"OnlineLotteryUpdateInfoReq", Value=7535)]
		OnlineLotteryUpdateInfoReq = 7535,
		[global::ProtoBuf.ProtoEnum(Name=@"OnlineLotteryUpdateInfoRsp", Value=7536)]
		OnlineLotteryUpdateInfoRsp = 7536,
		[global::ProtoBuf.ProtoEnum(Name=@"OnlineLotteryReq", Value=7537)]
		OnlineLotteryReq = 7537,
		[global::ProtoBuf.ProtoEnum(Name=@"OnlineLotteryRsp", Value=7538)]
		OnlineLotteryRsp = 7538,
		/// <summary>
		/// From GetOnlineLotteryInfoReq 7533 to GetBossBrawlScoreRsp 7546 every number is taken:
		/// seven back-to-back pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossBrawlRewardShowInfoReq", Value=7539)]
		GetBossBrawlRewardShowInfoReq = 7539,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossBrawlRewardShowInfoRsp", Value=7540)]
		GetBossBrawlRewardShowInfoRsp = 7540,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossBrawlRankRewardInfoReq", Value=7541)]
		GetBossBrawlRankRewardInfoReq = 7541,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossBrawlRankRewardInfoRsp", Value=7542)]
		GetBossBrawlRankRewardInfoRsp = 7542,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterBossBrawlReq", Value=7543)]
		EnterBossBrawlReq = 7543,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterBossBrawlRsp", Value=7544)]
		EnterBossBrawlRsp = 7544,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossBrawlScoreReq", Value=7545)]
		GetBossBrawlScoreReq = 7545,
		[global::ProtoBuf.ProtoEnum(Name=@"GetBossBrawlScoreRsp", Value=7546)]
		GetBossBrawlScoreRsp = 7546,
		/// <summary>
		/// LimitActDupOpenTimeRsp 7548 is a response without a request, with 7547 unused.
		/// LimitActOpenTimeInfoRsp 7572 is another number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LimitActDupOpenTimeRsp", Value=7548)]
		LimitActDupOpenTimeRsp = 7548,
		/// <summary>
		/// The mole set matches the boss-brawl set by name but at shifting offsets:
		/// GetMoleRankRewardInfoReq 7551 − GetBossBrawlRankRewardInfoReq 7541 = 10, while
		/// EnterMoleReq 7555 − EnterBossBrawlReq 7543 = 12.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetMolePointRewardInfoReq", Value=7549)]
		GetMolePointRewardInfoReq = 7549,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMolePointRewardInfoRsp", Value=7550)]
		GetMolePointRewardInfoRsp = 7550,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMoleRankRewardInfoReq", Value=7551)]
		GetMoleRankRewardInfoReq = 7551,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMoleRankRewardInfoRsp", Value=7552)]
		GetMoleRankRewardInfoRsp = 7552,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMoleRankReq", Value=7553)]
		GetMoleRankReq = 7553,
		[global::ProtoBuf.ProtoEnum(Name=@"GetMoleRankRsp", Value=7554)]
		GetMoleRankRsp = 7554,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterMoleReq", Value=7555)]
		EnterMoleReq = 7555,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterMoleRsp", Value=7556)]
		EnterMoleRsp = 7556,
		/// <summary>
		/// ServDonateInfoReq 7557 / 7558 is followed by SelfDonateInfoRsp 7560 and
		/// ServDonateConfRsp 7562, with 7559 and 7561 unused. Then the pairs ServDonateReq 7563 and
		/// GetServDonateRewardReq 7565 follow.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ServDonateInfoReq", Value=7557)]
		ServDonateInfoReq = 7557,
		[global::ProtoBuf.ProtoEnum(Name=@"ServDonateInfoRsp", Value=7558)]
		ServDonateInfoRsp = 7558,
		[global::ProtoBuf.ProtoEnum(Name=@"SelfDonateInfoRsp", Value=7560)]
		SelfDonateInfoRsp = 7560,
		[global::ProtoBuf.ProtoEnum(Name=@"ServDonateConfRsp", Value=7562)]
		ServDonateConfRsp = 7562,
		[global::ProtoBuf.ProtoEnum(Name=@"ServDonateReq", Value=7563)]
		ServDonateReq = 7563,
		[global::ProtoBuf.ProtoEnum(Name=@"ServDonateRsp", Value=7564)]
		ServDonateRsp = 7564,
		[global::ProtoBuf.ProtoEnum(Name=@"GetServDonateRewardReq", Value=7565)]
		GetServDonateRewardReq = 7565,
		[global::ProtoBuf.ProtoEnum(Name=@"GetServDonateRewardRsp", Value=7566)]
		GetServDonateRewardRsp = 7566,
		/// <summary>
		/// DupDoubleRewardInfoRsp 7568, ExpDoubleInfoRsp 7570, LimitActOpenTimeInfoRsp 7572 and
		/// BossComingActivityInfoRsp 7574 end the range as responses without requests on even
		/// slots.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DupDoubleRewardInfoRsp", Value=7568)]
		DupDoubleRewardInfoRsp = 7568,
		[global::ProtoBuf.ProtoEnum(Name=@"ExpDoubleInfoRsp", Value=7570)]
		ExpDoubleInfoRsp = 7570,
		[global::ProtoBuf.ProtoEnum(Name=@"LimitActOpenTimeInfoRsp", Value=7572)]
		LimitActOpenTimeInfoRsp = 7572,
		[global::ProtoBuf.ProtoEnum(Name=@"BossComingActivityInfoRsp", Value=7574)]
		BossComingActivityInfoRsp = 7574,
		/// <summary>
		/// MorphInitRsp 7602 opens the morph range. ActivateMorphReq 7603 to MorphUnlockRsp 7610
		/// are four back-to-back pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MorphInitRsp", Value=7602)]
		MorphInitRsp = 7602,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivateMorphReq", Value=7603)]
		ActivateMorphReq = 7603,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivateMorphRsp", Value=7604)]
		ActivateMorphRsp = 7604,
		[global::ProtoBuf.ProtoEnum(Name=@"MorphUpStageReq", Value=7605)]
		MorphUpStageReq = 7605,
		[global::ProtoBuf.ProtoEnum(Name=@"MorphUpStageRsp", Value=7606)]
		MorphUpStageRsp = 7606,
		[global::ProtoBuf.ProtoEnum(Name=@"MorphSetFightReq", Value=7607)]
		MorphSetFightReq = 7607,
		[global::ProtoBuf.ProtoEnum(Name=@"MorphSetFightRsp", Value=7608)]
		MorphSetFightRsp = 7608,
		[global::ProtoBuf.ProtoEnum(Name=@"MorphUnlockReq", Value=7609)]
		MorphUnlockReq = 7609,
		[global::ProtoBuf.ProtoEnum(Name=@"MorphUnlockRsp", Value=7610)]
		MorphUnlockRsp = 7610,
		/// <summary>
		/// MorphCDUpdateRsp 7612 is a response with no request, and 7611 is unused. SkillCdRsp 192
		/// is a different value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MorphCDUpdateRsp", Value=7612)]
		MorphCDUpdateRsp = 7612,
		/// <summary>
		/// AddMorphDecomposeExpReq 7613 / 7614 is the only decompose pair in the morph range.
		/// Unlike mount and follower, there are no Lvl, Init or Update decompose members here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AddMorphDecomposeExpReq", Value=7613)]
		AddMorphDecomposeExpReq = 7613,
		[global::ProtoBuf.ProtoEnum(Name=@"AddMorphDecomposeExpRsp", Value=7614)]
		AddMorphDecomposeExpRsp = 7614,
		/// <summary>
		/// The ladder pairs run back-to-back from LadderInfoReq 7701 to LadderMatchRsp 7708.
		/// LadderCancelMatchReq 7711 is 4 above LadderMatchReq 7707.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LadderInfoReq", Value=7701)]
		LadderInfoReq = 7701,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderInfoRsp", Value=7702)]
		LadderInfoRsp = 7702,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLadderTodayRewardReq", Value=7703)]
		GetLadderTodayRewardReq = 7703,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLadderTodayRewardRsp", Value=7704)]
		GetLadderTodayRewardRsp = 7704,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLadderTimesRewardReq", Value=7705)]
		GetLadderTimesRewardReq = 7705,
		[global::ProtoBuf.ProtoEnum(Name=@"GetLadderTimesRewardRsp", Value=7706)]
		GetLadderTimesRewardRsp = 7706,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderMatchReq", Value=7707)]
		LadderMatchReq = 7707,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderMatchRsp", Value=7708)]
		LadderMatchRsp = 7708,
		/// <summary>
		/// LaddderBattleResultRsp 7710 is a response without a request on an even slot, with 7709
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LaddderBattleResultRsp", Value=7710)]
		LaddderBattleResultRsp = 7710,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderCancelMatchReq", Value=7711)]
		LadderCancelMatchReq = 7711,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderCancelMatchRsp", Value=7712)]
		LadderCancelMatchRsp = 7712,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderRankInfoReq", Value=7713)]
		LadderRankInfoReq = 7713,
		[global::ProtoBuf.ProtoEnum(Name=@"LadderRankInfoRsp", Value=7714)]
		LadderRankInfoRsp = 7714,
		/// <summary>
		/// SoulEquipInitRsp 7802 and SoulEquipUpdateRsp 7804 open the range. Six back-to-back pairs
		/// follow, 7805 to 7816.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipInitRsp", Value=7802)]
		SoulEquipInitRsp = 7802,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipUpdateRsp", Value=7804)]
		SoulEquipUpdateRsp = 7804,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipDecomposeReq", Value=7805)]
		SoulEquipDecomposeReq = 7805,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipDecomposeRsp", Value=7806)]
		SoulEquipDecomposeRsp = 7806,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipUnlockReq", Value=7807)]
		SoulEquipUnlockReq = 7807,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipUnlockRsp", Value=7808)]
		SoulEquipUnlockRsp = 7808,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipUpStarReq", Value=7809)]
		SoulEquipUpStarReq = 7809,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipUpStarRsp", Value=7810)]
		SoulEquipUpStarRsp = 7810,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipEnchantReq", Value=7811)]
		SoulEquipEnchantReq = 7811,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipEnchantRsp", Value=7812)]
		SoulEquipEnchantRsp = 7812,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipToStrongReq", Value=7813)]
		SoulEquipToStrongReq = 7813,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipToStrongRsp", Value=7814)]
		SoulEquipToStrongRsp = 7814,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipBreakReq", Value=7815)]
		SoulEquipBreakReq = 7815,
		[global::ProtoBuf.ProtoEnum(Name=@"SoulEquipBreakRsp", Value=7816)]
		SoulEquipBreakRsp = 7816,
		/// <summary>
		/// OnUpdateBossHandbookListRsp 7902 has no request. ActivateBossHandbookReq 7903 / 7904 is
		/// the only pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OnUpdateBossHandbookListRsp", Value=7902)]
		OnUpdateBossHandbookListRsp = 7902,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivateBossHandbookReq", Value=7903)]
		ActivateBossHandbookReq = 7903,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivateBossHandbookRsp", Value=7904)]
		ActivateBossHandbookRsp = 7904,
		/// <summary>
		/// SetStringReq 8001 / 8002 and GetStringReq 8003 / 8004 are the whole range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SetStringReq", Value=8001)]
		SetStringReq = 8001,
		[global::ProtoBuf.ProtoEnum(Name=@"SetStringRsp", Value=8002)]
		SetStringRsp = 8002,
		[global::ProtoBuf.ProtoEnum(Name=@"GetStringReq", Value=8003)]
		GetStringReq = 8003,
		[global::ProtoBuf.ProtoEnum(Name=@"GetStringRsp", Value=8004)]
		GetStringRsp = 8004,
		/// <summary>
		/// EquipWashReq 8101 through EquipWashOptionRsp 8114 are seven back-to-back pairs.
		/// InitEquipWashOptionRsp 8116 ends the range, with 8115 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EquipWashReq", Value=8101)]
		EquipWashReq = 8101,
		[global::ProtoBuf.ProtoEnum(Name=@"EquipWashRsp", Value=8102)]
		EquipWashRsp = 8102,
		[global::ProtoBuf.ProtoEnum(Name=@"EquipWashSubmitReq", Value=8103)]
		EquipWashSubmitReq = 8103,
		[global::ProtoBuf.ProtoEnum(Name=@"EquipWashSubmitRsp", Value=8104)]
		EquipWashSubmitRsp = 8104,
		[global::ProtoBuf.ProtoEnum(Name=@"RecoverWashReq", Value=8105)]
		RecoverWashReq = 8105,
		[global::ProtoBuf.ProtoEnum(Name=@"RecoverWashRsp", Value=8106)]
		RecoverWashRsp = 8106,
		[global::ProtoBuf.ProtoEnum(Name=@"WashStoneDecomposeReq", Value=8107)]
		WashStoneDecomposeReq = 8107,
		[global::ProtoBuf.ProtoEnum(Name=@"WashStoneDecomposeRsp", Value=8108)]
		WashStoneDecomposeRsp = 8108,
		[global::ProtoBuf.ProtoEnum(Name=@"UpEnhaneLevelReq", Value=8109)]
		UpEnhaneLevelReq = 8109,
		[global::ProtoBuf.ProtoEnum(Name=@"UpEnhaneLevelRsp", Value=8110)]
		UpEnhaneLevelRsp = 8110,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenWashSlotReq", Value=8111)]
		OpenWashSlotReq = 8111,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenWashSlotRsp", Value=8112)]
		OpenWashSlotRsp = 8112,
		[global::ProtoBuf.ProtoEnum(Name=@"EquipWashOptionReq", Value=8113)]
		EquipWashOptionReq = 8113,
		[global::ProtoBuf.ProtoEnum(Name=@"EquipWashOptionRsp", Value=8114)]
		EquipWashOptionRsp = 8114,
		[global::ProtoBuf.ProtoEnum(Name=@"InitEquipWashOptionRsp", Value=8116)]
		InitEquipWashOptionRsp = 8116,
		/// <summary>
		/// ResourceRecoveryReq 8201 / 8202 is followed by InitResourceRecoveryRsp 8204, with 8203
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ResourceRecoveryReq", Value=8201)]
		ResourceRecoveryReq = 8201,
		[global::ProtoBuf.ProtoEnum(Name=@"ResourceRecoveryRsp", Value=8202)]
		ResourceRecoveryRsp = 8202,
		[global::ProtoBuf.ProtoEnum(Name=@"InitResourceRecoveryRsp", Value=8204)]
		InitResourceRecoveryRsp = 8204,
		/// <summary>
		/// AppraisalRewardReq 8301 / 8302 is the only pair. ShowAppraisalServLogRsp 8304 and
		/// InitAppraisalRewardRsp 8306 are responses without requests.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AppraisalRewardReq", Value=8301)]
		AppraisalRewardReq = 8301,
		[global::ProtoBuf.ProtoEnum(Name=@"AppraisalRewardRsp", Value=8302)]
		AppraisalRewardRsp = 8302,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowAppraisalServLogRsp", Value=8304)]
		ShowAppraisalServLogRsp = 8304,
		[global::ProtoBuf.ProtoEnum(Name=@"InitAppraisalRewardRsp", Value=8306)]
		InitAppraisalRewardRsp = 8306,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyCloudShopReq", Value=8401)]
		BuyCloudShopReq = 8401,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyCloudShopRsp", Value=8402)]
		BuyCloudShopRsp = 8402,
		/// <summary>
		/// UpdateCloudShopReq 8403 is a request despite its Update prefix. InitCloudShopRsp 8406
		/// has no request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateCloudShopReq", Value=8403)]
		UpdateCloudShopReq = 8403,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateCloudShopRsp", Value=8404)]
		UpdateCloudShopRsp = 8404,
		[global::ProtoBuf.ProtoEnum(Name=@"InitCloudShopRsp", Value=8406)]
		InitCloudShopRsp = 8406,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowCloudShopServLogAndTimesReq", Value=8407)]
		ShowCloudShopServLogAndTimesReq = 8407,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowCloudShopServLogAndTimesRsp", Value=8408)]
		ShowCloudShopServLogAndTimesRsp = 8408,
		[global::ProtoBuf.ProtoEnum(Name=@"GrandCloudShopRewardReq", Value=8409)]
		GrandCloudShopRewardReq = 8409,
		[global::ProtoBuf.ProtoEnum(Name=@"GrandCloudShopRewardRsp", Value=8410)]
		GrandCloudShopRewardRsp = 8410,
		/// <summary>
		/// OpenCloudShopRewardRsp 8412 is a response without a request between
		/// GrandCloudShopRewardReq 8409 / 8410 and GetCloudShopRewardListReq 8413 / 8414, with 8411
		/// unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OpenCloudShopRewardRsp", Value=8412)]
		OpenCloudShopRewardRsp = 8412,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCloudShopRewardListReq", Value=8413)]
		GetCloudShopRewardListReq = 8413,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCloudShopRewardListRsp", Value=8414)]
		GetCloudShopRewardListRsp = 8414,
		/// <summary>
		/// EnterWorldBossReq 8501 / 8502 is the only pair. WorldBossRankInfoRsp 8504 and
		/// WorldBossStateRsp 8506 are responses without requests.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EnterWorldBossReq", Value=8501)]
		EnterWorldBossReq = 8501,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterWorldBossRsp", Value=8502)]
		EnterWorldBossRsp = 8502,
		[global::ProtoBuf.ProtoEnum(Name=@"WorldBossRankInfoRsp", Value=8504)]
		WorldBossRankInfoRsp = 8504,
		[global::ProtoBuf.ProtoEnum(Name=@"WorldBossStateRsp", Value=8506)]
		WorldBossStateRsp = 8506,
		/// <summary>
		/// InitFreeBuyRsp 8602 and FreeBuyReq 8603 / 8604 are the whole range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitFreeBuyRsp", Value=8602)]
		InitFreeBuyRsp = 8602,
		[global::ProtoBuf.ProtoEnum(Name=@"FreeBuyReq", Value=8603)]
		FreeBuyReq = 8603,
		[global::ProtoBuf.ProtoEnum(Name=@"FreeBuyRsp", Value=8604)]
		FreeBuyRsp = 8604,
		/// <summary>
		/// InitOpenDailyRechargeReq 8701 is a request despite its Init name.
		/// UpdateOpenDailyRechargeRsp 8704 and OpenDailyRechargeDiamondNumRsp 8708 have no request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitOpenDailyRechargeReq", Value=8701)]
		InitOpenDailyRechargeReq = 8701,
		[global::ProtoBuf.ProtoEnum(Name=@"InitOpenDailyRechargeRsp", Value=8702)]
		InitOpenDailyRechargeRsp = 8702,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateOpenDailyRechargeRsp", Value=8704)]
		UpdateOpenDailyRechargeRsp = 8704,
		[global::ProtoBuf.ProtoEnum(Name=@"GetOpenDailyRechargeRewardReq", Value=8705)]
		GetOpenDailyRechargeRewardReq = 8705,
		[global::ProtoBuf.ProtoEnum(Name=@"GetOpenDailyRechargeRewardRsp", Value=8706)]
		GetOpenDailyRechargeRewardRsp = 8706,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenDailyRechargeDiamondNumRsp", Value=8708)]
		OpenDailyRechargeDiamondNumRsp = 8708,
		/// <summary>
		/// InitTalentRsp 8802 and InitTalentStatusRsp 8808 bracket two pairs, UpgradeTalentReq 8803
		/// / 8804 and ResetTalentReq 8805 / 8806.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitTalentRsp", Value=8802)]
		InitTalentRsp = 8802,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeTalentReq", Value=8803)]
		UpgradeTalentReq = 8803,
		[global::ProtoBuf.ProtoEnum(Name=@"UpgradeTalentRsp", Value=8804)]
		UpgradeTalentRsp = 8804,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetTalentReq", Value=8805)]
		ResetTalentReq = 8805,
		[global::ProtoBuf.ProtoEnum(Name=@"ResetTalentRsp", Value=8806)]
		ResetTalentRsp = 8806,
		[global::ProtoBuf.ProtoEnum(Name=@"InitTalentStatusRsp", Value=8808)]
		InitTalentStatusRsp = 8808,
		/// <summary>
		/// InitDogzEquipRsp 8902 opens the range. Five back-to-back pairs from 8903 to 8912 follow,
		/// then DogzEquipBagInitRsp 8914 and UpdateDogzEquipRsp 8916.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitDogzEquipRsp", Value=8902)]
		InitDogzEquipRsp = 8902,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutAllDogzEquipReq", Value=8903)]
		TakeOutAllDogzEquipReq = 8903,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeOutAllDogzEquipRsp", Value=8904)]
		TakeOutAllDogzEquipRsp = 8904,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzEquipLvlUpReq", Value=8905)]
		DogzEquipLvlUpReq = 8905,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzEquipLvlUpRsp", Value=8906)]
		DogzEquipLvlUpRsp = 8906,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzBeastIsHelpFightReq", Value=8907)]
		DogzBeastIsHelpFightReq = 8907,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzBeastIsHelpFightRsp", Value=8908)]
		DogzBeastIsHelpFightRsp = 8908,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzEquipIsPutOnReq", Value=8909)]
		DogzEquipIsPutOnReq = 8909,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzEquipIsPutOnRsp", Value=8910)]
		DogzEquipIsPutOnRsp = 8910,
		[global::ProtoBuf.ProtoEnum(Name=@"AddDogzBeastNumReq", Value=8911)]
		AddDogzBeastNumReq = 8911,
		[global::ProtoBuf.ProtoEnum(Name=@"AddDogzBeastNumRsp", Value=8912)]
		AddDogzBeastNumRsp = 8912,
		[global::ProtoBuf.ProtoEnum(Name=@"DogzEquipBagInitRsp", Value=8914)]
		DogzEquipBagInitRsp = 8914,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateDogzEquipRsp", Value=8916)]
		UpdateDogzEquipRsp = 8916,
		/// <summary>
		/// InitPeakInvestIndexRsp 9002 repeats the invest-plan layout: update 9004, buy 9005 /
		/// 9006, reward 9007 / 9008.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitPeakInvestIndexRsp", Value=9002)]
		InitPeakInvestIndexRsp = 9002,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdatePeakInvestRsp", Value=9004)]
		UpdatePeakInvestRsp = 9004,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyPeakInvestReq", Value=9005)]
		BuyPeakInvestReq = 9005,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyPeakInvestRsp", Value=9006)]
		BuyPeakInvestRsp = 9006,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPeakInvestRewardReq", Value=9007)]
		GetPeakInvestRewardReq = 9007,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPeakInvestRewardRsp", Value=9008)]
		GetPeakInvestRewardRsp = 9008,
		/// <summary>
		/// InitExtreInvestIndexRsp 9102 repeats the same layout 100 higher than the peak-invest
		/// set, so each extre value equals its peak counterpart plus 100.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitExtreInvestIndexRsp", Value=9102)]
		InitExtreInvestIndexRsp = 9102,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateExtreInvestRsp", Value=9104)]
		UpdateExtreInvestRsp = 9104,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyExtreInvestReq", Value=9105)]
		BuyExtreInvestReq = 9105,
		[global::ProtoBuf.ProtoEnum(Name=@"BuyExtreInvestRsp", Value=9106)]
		BuyExtreInvestRsp = 9106,
		[global::ProtoBuf.ProtoEnum(Name=@"GetExtreInvestRewardReq", Value=9107)]
		GetExtreInvestRewardReq = 9107,
		[global::ProtoBuf.ProtoEnum(Name=@"GetExtreInvestRewardRsp", Value=9108)]
		GetExtreInvestRewardRsp = 9108,
		/// <summary>
		/// The worship range mixes pairs with responses that have no request:
		/// WorshipBehaviorStateRsp 9204, WorshipCommentListRsp 9210, WorshipSyncSignatureRsp 9216,
		/// WorshipStateInitRsp 9218, WorshipCommentStateRsp 9220 and WorshipSyncPointRsp 9222 are
		/// all even.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipGuildListReq", Value=9201)]
		WorshipGuildListReq = 9201,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipGuildListRsp", Value=9202)]
		WorshipGuildListRsp = 9202,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipBehaviorStateRsp", Value=9204)]
		WorshipBehaviorStateRsp = 9204,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipBehaviorReq", Value=9205)]
		WorshipBehaviorReq = 9205,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipBehaviorRsp", Value=9206)]
		WorshipBehaviorRsp = 9206,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipViewDetailReq", Value=9207)]
		WorshipViewDetailReq = 9207,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipViewDetailRsp", Value=9208)]
		WorshipViewDetailRsp = 9208,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipCommentListRsp", Value=9210)]
		WorshipCommentListRsp = 9210,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipCommentReq", Value=9211)]
		WorshipCommentReq = 9211,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipCommentRsp", Value=9212)]
		WorshipCommentRsp = 9212,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipSignatureReq", Value=9213)]
		WorshipSignatureReq = 9213,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipSignatureRsp", Value=9214)]
		WorshipSignatureRsp = 9214,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipSyncSignatureRsp", Value=9216)]
		WorshipSyncSignatureRsp = 9216,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipStateInitRsp", Value=9218)]
		WorshipStateInitRsp = 9218,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipCommentStateRsp", Value=9220)]
		WorshipCommentStateRsp = 9220,
		[global::ProtoBuf.ProtoEnum(Name=@"WorshipSyncPointRsp", Value=9222)]
		WorshipSyncPointRsp = 9222,
		/// <summary>
		/// CareerSwitchReq 9301 / 9302 is the only pair in its range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CareerSwitchReq", Value=9301)]
		CareerSwitchReq = 9301,
		[global::ProtoBuf.ProtoEnum(Name=@"CareerSwitchRsp", Value=9302)]
		CareerSwitchRsp = 9302,
		/// <summary>
		/// The fort range has back-to-back pairs from 9401 to 9408. FortBattlePlayerInfoRsp 9410
		/// follows with 9409 unused, and three more pairs run to 9416.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FortInfoListReq", Value=9401)]
		FortInfoListReq = 9401,
		[global::ProtoBuf.ProtoEnum(Name=@"FortInfoListRsp", Value=9402)]
		FortInfoListRsp = 9402,
		[global::ProtoBuf.ProtoEnum(Name=@"FortBattleRecordListReq", Value=9403)]
		FortBattleRecordListReq = 9403,
		[global::ProtoBuf.ProtoEnum(Name=@"FortBattleRecordListRsp", Value=9404)]
		FortBattleRecordListRsp = 9404,
		[global::ProtoBuf.ProtoEnum(Name=@"ApplyFortBattleReq", Value=9405)]
		ApplyFortBattleReq = 9405,
		[global::ProtoBuf.ProtoEnum(Name=@"ApplyFortBattleRsp", Value=9406)]
		ApplyFortBattleRsp = 9406,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFortBattleRewardReq", Value=9407)]
		GetFortBattleRewardReq = 9407,
		[global::ProtoBuf.ProtoEnum(Name=@"GetFortBattleRewardRsp", Value=9408)]
		GetFortBattleRewardRsp = 9408,
		[global::ProtoBuf.ProtoEnum(Name=@"FortBattlePlayerInfoRsp", Value=9410)]
		FortBattlePlayerInfoRsp = 9410,
		[global::ProtoBuf.ProtoEnum(Name=@"AssignFortBattleGuildRewardReq", Value=9411)]
		AssignFortBattleGuildRewardReq = 9411,
		[global::ProtoBuf.ProtoEnum(Name=@"AssignFortBattleGuildRewardRsp", Value=9412)]
		AssignFortBattleGuildRewardRsp = 9412,
		[global::ProtoBuf.ProtoEnum(Name=@"FortBattleGuildRewardStateReq", Value=9413)]
		FortBattleGuildRewardStateReq = 9413,
		[global::ProtoBuf.ProtoEnum(Name=@"FortBattleGuildRewardStateRsp", Value=9414)]
		FortBattleGuildRewardStateRsp = 9414,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterFortBattleReq", Value=9415)]
		EnterFortBattleReq = 9415,
		[global::ProtoBuf.ProtoEnum(Name=@"EnterFortBattleRsp", Value=9416)]
		EnterFortBattleRsp = 9416,
		/// <summary>
		/// InitSceneMergeRsp 9502, SceneMergeEnterSuccessRsp 9506 and UpdateSceneMergeRsp 9508 have
		/// no request. SetSceneMergeReq 9503 / 9504 is the only pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitSceneMergeRsp", Value=9502)]
		InitSceneMergeRsp = 9502,
		[global::ProtoBuf.ProtoEnum(Name=@"SetSceneMergeReq", Value=9503)]
		SetSceneMergeReq = 9503,
		[global::ProtoBuf.ProtoEnum(Name=@"SetSceneMergeRsp", Value=9504)]
		SetSceneMergeRsp = 9504,
		[global::ProtoBuf.ProtoEnum(Name=@"SceneMergeEnterSuccessRsp", Value=9506)]
		SceneMergeEnterSuccessRsp = 9506,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateSceneMergeRsp", Value=9508)]
		UpdateSceneMergeRsp = 9508,
		/// <summary>
		/// The baby names reuse some follower offsets: BabyUnlockReq 9605 and FollowerUnlockReq
		/// 2105 are both at 5, and BabySetShowReq 9607 and FollowerSetShowReq 2107 both at 7.
		/// BabyUpStageReq at 9 and FollowerUpstageReq at 11 differ.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BabyInitRsp", Value=9602)]
		BabyInitRsp = 9602,
		[global::ProtoBuf.ProtoEnum(Name=@"BabySkillsRsp", Value=9604)]
		BabySkillsRsp = 9604,
		[global::ProtoBuf.ProtoEnum(Name=@"BabyUnlockReq", Value=9605)]
		BabyUnlockReq = 9605,
		[global::ProtoBuf.ProtoEnum(Name=@"BabyUnlockRsp", Value=9606)]
		BabyUnlockRsp = 9606,
		[global::ProtoBuf.ProtoEnum(Name=@"BabySetShowReq", Value=9607)]
		BabySetShowReq = 9607,
		[global::ProtoBuf.ProtoEnum(Name=@"BabySetShowRsp", Value=9608)]
		BabySetShowRsp = 9608,
		[global::ProtoBuf.ProtoEnum(Name=@"BabyUpStageReq", Value=9609)]
		BabyUpStageReq = 9609,
		[global::ProtoBuf.ProtoEnum(Name=@"BabyUpStageRsp", Value=9610)]
		BabyUpStageRsp = 9610,
		[global::ProtoBuf.ProtoEnum(Name=@"DisplayBabyReq", Value=9611)]
		DisplayBabyReq = 9611,
		[global::ProtoBuf.ProtoEnum(Name=@"DisplayBabyRsp", Value=9612)]
		DisplayBabyRsp = 9612,
		/// <summary>
		/// AttrMedicinesUseReq 9701 / 9702 is the only pair. InitAttrMedicinesUsedNumRsp 9704 and
		/// UpdateAttrMedicinesUsedNumRsp 9706 follow on even slots.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AttrMedicinesUseReq", Value=9701)]
		AttrMedicinesUseReq = 9701,
		[global::ProtoBuf.ProtoEnum(Name=@"AttrMedicinesUseRsp", Value=9702)]
		AttrMedicinesUseRsp = 9702,
		[global::ProtoBuf.ProtoEnum(Name=@"InitAttrMedicinesUsedNumRsp", Value=9704)]
		InitAttrMedicinesUsedNumRsp = 9704,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAttrMedicinesUsedNumRsp", Value=9706)]
		UpdateAttrMedicinesUsedNumRsp = 9706,
		/// <summary>
		/// The shield range holds four back-to-back pairs, 9801 to 9808. InitShildRsp 9810 ends it
		/// with 9809 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldLevelUpReq", Value=9801)]
		ShieldLevelUpReq = 9801,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldLevelUpRsp", Value=9802)]
		ShieldLevelUpRsp = 9802,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldStageUpReq", Value=9803)]
		ShieldStageUpReq = 9803,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldStageUpRsp", Value=9804)]
		ShieldStageUpRsp = 9804,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldMakeFireStoneReq", Value=9805)]
		ShieldMakeFireStoneReq = 9805,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldMakeFireStoneRsp", Value=9806)]
		ShieldMakeFireStoneRsp = 9806,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldSkillLevelUpReq", Value=9807)]
		ShieldSkillLevelUpReq = 9807,
		[global::ProtoBuf.ProtoEnum(Name=@"ShieldSkillLevelUpRsp", Value=9808)]
		ShieldSkillLevelUpRsp = 9808,
		[global::ProtoBuf.ProtoEnum(Name=@"InitShildRsp", Value=9810)]
		InitShildRsp = 9810,
		/// <summary>
		/// ProfileActivateReq 9901 / 9902 to ProfileDecomposeReq 9905 / 9906 are back-to-back.
		/// ProfileGetOffReq sits at 9917, while FashionGetOffReq is at 5505, so the profile and
		/// fashion offsets part here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileActivateReq", Value=9901)]
		ProfileActivateReq = 9901,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileActivateRsp", Value=9902)]
		ProfileActivateRsp = 9902,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfilePutOnReq", Value=9903)]
		ProfilePutOnReq = 9903,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfilePutOnRsp", Value=9904)]
		ProfilePutOnRsp = 9904,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileDecomposeReq", Value=9905)]
		ProfileDecomposeReq = 9905,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileDecomposeRsp", Value=9906)]
		ProfileDecomposeRsp = 9906,
		/// <summary>
		/// InitProfilePackRsp 9908 and UpdateProfilePackRsp 9916 are separate values.
		/// ProfileCabinetRsp 9910 has no request, while ProfileCabinetUpReq 9911 / 9912 is a pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"InitProfilePackRsp", Value=9908)]
		InitProfilePackRsp = 9908,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileCabinetRsp", Value=9910)]
		ProfileCabinetRsp = 9910,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileCabinetUpReq", Value=9911)]
		ProfileCabinetUpReq = 9911,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileCabinetUpRsp", Value=9912)]
		ProfileCabinetUpRsp = 9912,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileUploadReq", Value=9913)]
		ProfileUploadReq = 9913,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileUploadRsp", Value=9914)]
		ProfileUploadRsp = 9914,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateProfilePackRsp", Value=9916)]
		UpdateProfilePackRsp = 9916,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileGetOffReq", Value=9917)]
		ProfileGetOffReq = 9917,
		[global::ProtoBuf.ProtoEnum(Name=@"ProfileGetOffRsp", Value=9918)]
		ProfileGetOffRsp = 9918,
		/// <summary>
		/// From ProfileGetOffReq 9917 to SetUpHeadPicRsp 9924 every number is taken.
		/// SelfHeadPicInfoRsp 9926 follows, with 9925 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UploadHeadPicReq", Value=9919)]
		UploadHeadPicReq = 9919,
		[global::ProtoBuf.ProtoEnum(Name=@"UploadHeadPicRsp", Value=9920)]
		UploadHeadPicRsp = 9920,
		[global::ProtoBuf.ProtoEnum(Name=@"DelHeadPicReq", Value=9921)]
		DelHeadPicReq = 9921,
		[global::ProtoBuf.ProtoEnum(Name=@"DelHeadPicRsp", Value=9922)]
		DelHeadPicRsp = 9922,
		[global::ProtoBuf.ProtoEnum(Name=@"SetUpHeadPicReq", Value=9923)]
		SetUpHeadPicReq = 9923,
		[global::ProtoBuf.ProtoEnum(Name=@"SetUpHeadPicRsp", Value=9924)]
		SetUpHeadPicRsp = 9924,
		[global::ProtoBuf.ProtoEnum(Name=@"SelfHeadPicInfoRsp", Value=9926)]
		SelfHeadPicInfoRsp = 9926,
		[global::ProtoBuf.ProtoEnum(Name=@"GetPicByGuidReq", Value=9927)]
		GetPicByGuidReq = 9927,
		/// <summary>
		/// GetPicByGuidRsp 9928 is the highest value in the enum and encodes as the varint 0xC8
		/// 0x4D (9928 = 77 × 128 + 72). It has no trailing comma, so a member added after it must
		/// first put a comma on this line.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GetPicByGuidRsp", Value=9928)]
		GetPicByGuidRsp = 9928
	}
	
}
