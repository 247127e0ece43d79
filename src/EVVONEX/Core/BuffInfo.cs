/*
 * Holds one buff's id, end time, source UID and stack count, filled from a PBuffInfo message and
 * exposed to Lua through SLua. Optional fields are copied only when flagged as specified. SetData
 * therefore keeps earlier values for absent fields instead of resetting them, which matters when a
 * pooled instance (created with its poolIndex) is reused.
 */
namespace EVVONEX.Core
{
	[SLua.CustomLuaClassAttribute()]
	public class BuffInfo
	{
		public int poolIndex;
		public int buffId;
		public long buffEndTime;
		public int sourceUID;
		public int stackNum;

		public BuffInfo(int pi)
		{
			this.poolIndex = pi;
		}

		public BuffInfo(CusProtobuf.PBuffInfo pbuff)
		{
			this.buffId = pbuff.buffId;
			if(pbuff.endTimeSpecified)
			{
				this.buffEndTime = pbuff.endTime;
			}
			if(pbuff.sourceUidSpecified)
			{
				this.sourceUID = pbuff.sourceUid;
			}
			if(pbuff.stackNumSpecified)
			{
				this.stackNum = pbuff.stackNum;
			}
		}

		public void SetData(CusProtobuf.PBuffInfo pbuff)
		{
			this.buffId = pbuff.buffId;
			if(pbuff.endTimeSpecified)
			{
				this.buffEndTime = pbuff.endTime;
			}
			if(pbuff.sourceUidSpecified)
			{
				this.sourceUID = pbuff.sourceUid;
			}
			if(pbuff.stackNumSpecified)
			{
				this.stackNum = pbuff.stackNum;
			}
		}
	}
}
