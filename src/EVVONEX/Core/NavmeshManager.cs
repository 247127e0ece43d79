/*
 * Wraps a Detour NavMeshQuery as a lazily created singleton. LoadNavRes requests the scene's
 * navmesh asset; NavFinish rebuilds the mesh from its serializer, builds the query and then runs
 * the caller's callback, so queries give real results only after that callback. Before then, point
 * queries return Vector3.zero and GeneratePath returns an empty queue. Results are written into
 * preallocated buffers shared by every call.
 */
using UnityEngine;
using System.Collections;
using Detour;
using System;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class NavmeshManager
    {

        protected static NavmeshManager instance;

        NavMeshQuery _navMeshQuery;
        QueryFilter filter;
        /// <summary>
        /// Search extents used by FindNearestPt and by the endpoint snapping in GeneratePath.
        /// </summary>
        private Vector3 localExtern = new Vector3(2, 4, 2);
        /// <summary>
        /// Buffers for FindStraightPath, sized for up to 512 straight-path points; posRef has one
        /// spare slot.
        /// </summary>
        short[] pathflag = new short[512];
        long[] refFlag = new long[512];
        const int MaxPolys = 256;
        long[] polys = new long[MaxPolys];
        string sceneNavPathName;
        Vector3 localNearestPt;
        Vector3[] posRef = new Vector3[513];
        //测试用
        Vector3 checkPoint;
        BaseDelegate callback;

        public static NavmeshManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new NavmeshManager();
                return instance;
            }
        }

        public void Reset()
        {
        }

        public void LoadNavRes(string name, BaseDelegate callback)
        {
            // The callback is kept until loading completes; a second LoadNavRes before then
            // replaces it.
            this.callback = callback;
            sceneNavPathName = PathManager.NavmeshRelatePath(name);
            ResRequest resRequest = new ResRequest(sceneNavPathName, NavFinish, false);
            ScriptableObjLab.Instance.RequestRes(resRequest);
        }

        public void DestroyNavRes()
        {
            ScriptableObjLab.Instance.RemoveRes(sceneNavPathName);
            _navMeshQuery = null;
        }
        void NavFinish(string name, object obj)
        {
            // Assumes the loaded object is a NavmeshVOData.
            NavmeshVOData data = obj as NavmeshVOData;
            NavMeshSerializer mSerializer = data.serializer;
            NavMesh mNavMesh = mSerializer.Reconstitute();
            InitializeQuery(mNavMesh);
        }

        void InitializeQuery(NavMesh navMesh)
        {
            _navMeshQuery = new NavMeshQuery();
            // The query is initialised with a search node pool of 2048.
            _navMeshQuery.Init(navMesh, 2048);
            filter = new QueryFilter();
            callback();
        }

        public Vector3 FindNearestPt(Vector3 point)
        {
            if (_navMeshQuery != null)
            {
                long nearestPoly = 0;
                _navMeshQuery.FindNearestPoly(point, localExtern, filter, ref nearestPoly, ref localNearestPt);
                // No polygon within the extents: the input point is returned unchanged, unlike
                // RayCastHitNavmesh, which returns zero.
                if (nearestPoly == 0)
                {
                    return point;
                }
                return new Vector3(localNearestPt[0], localNearestPt[1], localNearestPt[2]);
            }
            return Vector3.zero;
        }
        float Random()
        {
            return 0.3f;
        }
        public Vector3 RayCastHitNavmesh(Vector3 point)
        {
            if (_navMeshQuery == null)
            {
                return Vector3.zero;
            }
            long nearestPoly = 0;

            // A thin, tall box (0.1 by 100 by 0.1) finds only polygons almost directly above or
            // below the point.
            _navMeshQuery.FindNearestPoly(point, new Vector3(0.1f, 100, 0.1f), filter, ref nearestPoly, ref localNearestPt);
            if (nearestPoly == 0)
            {
                return Vector3.zero;
            }
            return new Vector3(localNearestPt[0], localNearestPt[1], localNearestPt[2]);
        }

        public Queue<Vector3> GeneratePath(Vector3 sp, Vector3 ep)
        {
            if (null == _navMeshQuery)
            {
                Queue<Vector3> peakPoints = new Queue<Vector3>(0);
                return peakPoints;
            }
            int pathCount = 0;
            int pathCountRef = 0;
            Vector3 pointOnFind = Vector3.zero;

            long startRef = 0;
            long endRef = 0;
            // Both ends are snapped onto their nearest polygons before the path search;
            // pointOnFind is reused for both.
            _navMeshQuery.FindNearestPoly(sp, localExtern, filter, ref startRef, ref pointOnFind);
            sp = pointOnFind;
            _navMeshQuery.FindNearestPoly(ep, localExtern, filter, ref endRef, ref pointOnFind);
            ep = pointOnFind;
            // The polygon corridor holds at most MaxPolys (256) entries.
            _navMeshQuery.FindPath(startRef, endRef, sp, ep, filter, ref polys, ref pathCount, MaxPolys);
            if (pathCount == 0)
            {
                Queue<Vector3> peakPoints = new Queue<Vector3>(0);
                return peakPoints;
            }
            _navMeshQuery.FindStraightPath(sp, ep, polys, pathCount, ref posRef, ref pathflag, ref refFlag, ref pathCountRef, 512, 0);
            // The first straight-path point is the snapped start, so it is left out. Example:
            // points [start, corner, end] give pathCountRef 3 and a queue [corner, end].
            int pointCount = pathCountRef - 1;

            Queue<Vector3> tmpPeakPoints = new Queue<Vector3>(pointCount);
            for (int i = 1; i < pathCountRef; i++)
            {
                Vector3 tmp = posRef[i];

                tmpPeakPoints.Enqueue(tmp);
            }
            return tmpPeakPoints;
        }
    }
}
