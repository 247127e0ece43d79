// Stand-in for the rest of the Detour navmesh library: NavMeshQuery and QueryFilter, with the
// signatures NavmeshManager calls. Nearest-polygon search projects onto the triangles of
// NavMesh.cs; FindPath walks the triangle neighbours breadth first; FindStraightPath gives the
// straight segment when it stays on the mesh, else the corridor's shared-edge midpoints.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Detour
{
	/// <summary>
	/// Polygon filter; the stand-in's triangles carry no flags, so every one passes.
	/// </summary>
	public class QueryFilter
	{
	}

	public class NavMeshQuery
	{
		NavMesh navMesh;
		int maxNodes;

		public bool Init(NavMesh nav, int maxNodes)
		{
			navMesh = nav;
			this.maxNodes = maxNodes;
			return nav != null;
		}

		/// <summary>
		/// The triangle nearest to center within the box of half-size extents; nearestRef is 0
		/// when there is none, and nearestPt is left as it was.
		/// </summary>
		public bool FindNearestPoly(Vector3 center, Vector3 extents, QueryFilter filter, ref long nearestRef, ref Vector3 nearestPt)
		{
			nearestRef = 0;
			if (navMesh == null)
			{
				return false;
			}
			float bestDist = float.MaxValue;
			for (int t = 0; t < navMesh.TriCount; t++)
			{
				Vector3 p = navMesh.ClosestPointOnTri(t, center);
				if (Math.Abs(p.x - center.x) > extents.x || Math.Abs(p.y - center.y) > extents.y || Math.Abs(p.z - center.z) > extents.z)
				{
					continue;
				}
				float d = NavMesh.Dist2D(p, center) + Math.Abs(p.y - center.y) * 0.01f;
				if (d < bestDist)
				{
					bestDist = d;
					nearestRef = t + 1;
					nearestPt = p;
				}
			}
			return nearestRef != 0;
		}

		/// <summary>
		/// The corridor of triangles from startRef to endRef; pathCount is 0 when they are not
		/// connected.
		/// </summary>
		public bool FindPath(long startRef, long endRef, Vector3 startPos, Vector3 endPos, QueryFilter filter, ref long[] path, ref int pathCount, int maxPath)
		{
			pathCount = 0;
			if (navMesh == null || startRef <= 0 || endRef <= 0)
			{
				return false;
			}
			int start = (int)startRef - 1, end = (int)endRef - 1;
			int[] from = new int[navMesh.TriCount];
			for (int i = 0; i < from.Length; i++)
			{
				from[i] = -2;
			}
			Queue<int> open = new Queue<int>();
			open.Enqueue(start);
			from[start] = -1;
			int visited = 0;
			while (open.Count > 0 && from[end] == -2 && visited < maxNodes)
			{
				int t = open.Dequeue();
				visited++;
				foreach (int n in navMesh.Neighbours[t])
				{
					if (from[n] == -2)
					{
						from[n] = t;
						open.Enqueue(n);
					}
				}
			}
			if (from[end] == -2)
			{
				return false;
			}
			List<long> corridor = new List<long>();
			for (int t = end; t != -1; t = from[t])
			{
				corridor.Add(t + 1);
			}
			corridor.Reverse();
			int count = Math.Min(corridor.Count, maxPath);
			for (int i = 0; i < count; i++)
			{
				path[i] = corridor[i];
			}
			pathCount = count;
			return true;
		}

		/// <summary>
		/// The points from startPos to endPos along the corridor, both ends included.
		/// </summary>
		public bool FindStraightPath(Vector3 startPos, Vector3 endPos, long[] path, int pathSize, ref Vector3[] straightPath, ref short[] straightPathFlags, ref long[] straightPathRefs, ref int straightPathCount, int maxStraightPath, int options)
		{
			straightPathCount = 0;
			if (navMesh == null || pathSize == 0)
			{
				return false;
			}
			List<Vector3> points = new List<Vector3>();
			points.Add(startPos);
			if (!IsSegmentOnMesh(startPos, endPos))
			{
				for (int i = 0; i + 1 < pathSize; i++)
				{
					points.Add(navMesh.SharedEdgeMid((int)path[i] - 1, (int)path[i + 1] - 1));
				}
			}
			points.Add(endPos);
			int count = Math.Min(points.Count, maxStraightPath);
			for (int i = 0; i < count; i++)
			{
				straightPath[i] = points[i];
				straightPathFlags[i] = 0;
				straightPathRefs[i] = i < pathSize ? path[i] : path[pathSize - 1];
			}
			straightPathCount = count;
			return true;
		}

		bool IsSegmentOnMesh(Vector3 a, Vector3 b)
		{
			int steps = Math.Max(1, (int)(NavMesh.Dist2D(a, b) / 0.25f));
			for (int s = 0; s <= steps; s++)
			{
				float k = (float)s / steps;
				float x = a.x + (b.x - a.x) * k, z = a.z + (b.z - a.z) * k;
				bool inside = false;
				for (int t = 0; t < navMesh.TriCount && !inside; t++)
				{
					inside = navMesh.ContainsXZ(t, x, z);
				}
				if (!inside)
				{
					return false;
				}
			}
			return true;
		}
	}
}
