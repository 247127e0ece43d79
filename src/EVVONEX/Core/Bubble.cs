/*
 * Holds a single speech bubble. Set fills its text from a cheer ID or a string, marks it inited
 * and new, and stamps it with the current time. Reading Content clears the new flag, and Clear
 * drops only the inited flag while keeping the text.
 */
namespace EVVONEX.Core
{
    public  class Bubble
    {
        private bool isInited;
        private bool isNew;
        private long createTime;
        private string content;
        public Bubble()
        {
            isInited = false;
        }
        public bool IsInited
        {
            get { return isInited; }
        }

        public bool IsNew
        {
            get { return isNew; }
        }
        public long CreateTime
        {
            get { return createTime; }
        }
        public string Content
        {
            // Reading the text counts as seeing it: each get sets IsNew to false.
            get
            {
                isNew = false;
                return content;
            }
        }


        public void Set(int cheerID)
        {
            CusProtobuf.WeddingCheerECont weddingCheerEC = MarryTable.GetWeddingCheerECont(cheerID);

            // An unknown cheer ID leaves an empty text but still marks the bubble inited and new.
            content = weddingCheerEC != null ? TextTable.GetTextByID((int)weddingCheerEC.des) : string.Empty;

            isInited = true;
            isNew = true;
            createTime = TimeManager.Instance.NowTime;          
        }

        public void Set(string content)
        {
            this.content = content;
            isInited = true;
            isNew = true;
            createTime = TimeManager.Instance.NowTime;
        }

        public void Clear()
        {
            isInited = false;
        }
    }


}
