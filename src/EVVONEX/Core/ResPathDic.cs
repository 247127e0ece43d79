/*
 * Set of resource paths, bucketed by string length for fast membership tests. ResPathDic keeps one
 * ResPathNode per length, created on the first Add for that length by GetPathNode. Contains jumps
 * straight to the node for the path's length, and that node scans its paths with string.Equals.
 * Each node has a fixed array of 4096 slots and appends without checking for duplicates.
 */
namespace EVVONEX.Core
{
    public class ResPathNode
    {
        int length;//长度类型，便于快速匹配
        string[] _PathArray;
        
        /// <summary>
        /// Index of the last stored path. -1 means empty, so a node holds finalIndex + 1 paths.
        /// </summary>
        int finalIndex = -1;

        public ResPathNode(int length)
        {
            this.length = length;
            // Fixed capacity of 4096 paths of this length.
            _PathArray = new string[4096];
        }

        public int LengthType
        { 
            get
            {
                return length;
            }
        }

        public bool Contains(string inputPath)
        {
            // The length test rejects a path cheaply before scanning. When called through
            // ResPathDic it always passes, since the node was already chosen by length.
            if (inputPath.Length == this.length && IsInPathArray(inputPath))
            {
                return true;
            }
            return false;
        }

        public void AddPath(string path)
        {
            // Appends; adding the same path twice stores it twice, and Contains still answers
            // true.
            finalIndex++;
            _PathArray[finalIndex] = path;
        }

        bool IsInPathArray(string str)
        {        
            if (finalIndex == -1)
            {
                return false;
            }

            // Scans only the filled slots, 0 through finalIndex.
            for(int i = 0;i<= finalIndex ;i++)
            {
                string s = _PathArray[i];
                if(string.Equals(s,str))
                {
                    return true;
                }
            }

            return false;
        }
    }

    public class ResPathDic
    {
        ResPathNode[] pathNodeArray;

        /// <summary>
        /// One slot per path length, 0 through 255, because the length indexes the array directly.
        /// </summary>
        const int maxLength = 256;

        public ResPathDic()
        {
            pathNodeArray = new ResPathNode[maxLength];
        }

        public void Add(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;

           
        
            ResPathNode node = GetPathNode(path);
            node.AddPath(path);
         
        }

        public void Remove(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;

            ResPathNode node = GetPathNode(path);           
            if (node == null)
                return;
            node = null;           
        }

       

        public bool Contains(string path)
        {
            int lenght = path.Length;

            // Path length picks the bucket: a 40-character path is compared only against other
            // 40-character paths in slot 40.
            ResPathNode node = pathNodeArray[lenght];
            if (node == null)
            {
                return false;
            }
            if (node.Contains(path))
            {
                return true;
            }
            return false;
        }

        public void Clear()
        {
            // Replaces the array, dropping every node and every path.
            pathNodeArray = null;
            pathNodeArray = new ResPathNode[maxLength];
        }

        ResPathNode GetPathNode(string path)
        {
            int lenght = path.Length;
         

            ResPathNode node = pathNodeArray[lenght];
           
            // Buckets are created lazily, on the first path of each length.
            if (node == null)
            {
                node = new ResPathNode(lenght);
                pathNodeArray[lenght] = node;              
            }

            return node;
        }

    }
}
