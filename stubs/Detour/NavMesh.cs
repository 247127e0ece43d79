// Stand-in for the rest of the Detour navmesh library (the C# port the game carried; only its
// BVNode, Link and Compare* classes are in src/Detour). This file: NavMeshSerializer and NavMesh.
// The mesh is a plain triangle list on the XZ plane with heights: verts holds x,y,z per vertex,
// tris three vertex indexes per triangle. A polygon reference is the triangle index plus one
// (0 means none). Compiled into the game assembly beside src/Detour.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Detour
{
	/// <summary>
	/// The serialized navmesh a scene's NavmeshVOData holds.
	/// </summary>
	[Serializable]
	public class NavMeshSerializer
	{
		public float[] verts;
		public int[] tris;

		public NavMesh Reconstitute()
		{
			return new NavMesh(verts ?? new float[0], tris ?? new int[0]);
		}
	}

	/// <summary>
	/// The triangles of a navmesh and their neighbours across shared edges.
	/// </summary>
	public class NavMesh
	{
		public readonly float[] Verts;
		public readonly int[] Tris;
		public readonly int[][] Neighbours;

		public NavMesh(float[] verts, int[] tris)
		{
			Verts = verts;
			Tris = tris;
			int count = TriCount;
			Neighbours = new int[count][];
			Dictionary<long, int> edgeOwner = new Dictionary<long, int>();
			List<int>[] lists = new List<int>[count];
			for (int t = 0; t < count; t++)
			{
				lists[t] = new List<int>();
			}
			for (int t = 0; t < count; t++)
			{
				for (int e = 0; e < 3; e++)
				{
					int a = tris[t * 3 + e];
					int b = tris[t * 3 + (e + 1) % 3];
					long key = a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;
					int other;
					if (edgeOwner.TryGetValue(key, out other))
					{
						lists[t].Add(other);
						lists[other].Add(t);
					}
					else
					{
						edgeOwner[key] = t;
					}
				}
			}
			for (int t = 0; t < count; t++)
			{
				Neighbours[t] = lists[t].ToArray();
			}
		}

		public int TriCount
		{
			get { return Tris.Length / 3; }
		}

		public Vector3 Vert(int tri, int corner)
		{
			int v = Tris[tri * 3 + corner] * 3;
			return new Vector3(Verts[v], Verts[v + 1], Verts[v + 2]);
		}

		/// <summary>
		/// The point of the triangle nearest to p on the XZ plane, at the triangle's height there.
		/// </summary>
		public Vector3 ClosestPointOnTri(int tri, Vector3 p)
		{
			Vector3 a = Vert(tri, 0), b = Vert(tri, 1), c = Vert(tri, 2);
			float u, v, w;
			if (Barycentric(a, b, c, p.x, p.z, out u, out v, out w) && u >= 0 && v >= 0 && w >= 0)
			{
				return new Vector3(p.x, a.y * u + b.y * v + c.y * w, p.z);
			}
			Vector3 best = ClosestOnSegment(a, b, p);
			Vector3 cand = ClosestOnSegment(b, c, p);
			if (Dist2D(cand, p) < Dist2D(best, p))
			{
				best = cand;
			}
			cand = ClosestOnSegment(c, a, p);
			if (Dist2D(cand, p) < Dist2D(best, p))
			{
				best = cand;
			}
			return best;
		}

		public bool ContainsXZ(int tri, float x, float z)
		{
			float u, v, w;
			const float eps = -1e-4f;
			return Barycentric(Vert(tri, 0), Vert(tri, 1), Vert(tri, 2), x, z, out u, out v, out w) && u >= eps && v >= eps && w >= eps;
		}

		/// <summary>
		/// The midpoint of the edge two neighbouring triangles share.
		/// </summary>
		public Vector3 SharedEdgeMid(int t1, int t2)
		{
			List<Vector3> shared = new List<Vector3>(2);
			for (int i = 0; i < 3; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					if (Tris[t1 * 3 + i] == Tris[t2 * 3 + j])
					{
						shared.Add(Vert(t1, i));
					}
				}
			}
			if (shared.Count < 2)
			{
				return Vert(t2, 0);
			}
			return (shared[0] + shared[1]) * 0.5f;
		}

		static bool Barycentric(Vector3 a, Vector3 b, Vector3 c, float x, float z, out float u, out float v, out float w)
		{
			float det = (b.z - c.z) * (a.x - c.x) + (c.x - b.x) * (a.z - c.z);
			if (Math.Abs(det) < 1e-8f)
			{
				u = v = w = -1;
				return false;
			}
			u = ((b.z - c.z) * (x - c.x) + (c.x - b.x) * (z - c.z)) / det;
			v = ((c.z - a.z) * (x - c.x) + (a.x - c.x) * (z - c.z)) / det;
			w = 1 - u - v;
			return true;
		}

		static Vector3 ClosestOnSegment(Vector3 a, Vector3 b, Vector3 p)
		{
			float dx = b.x - a.x, dz = b.z - a.z;
			float len2 = dx * dx + dz * dz;
			float t = len2 > 0 ? ((p.x - a.x) * dx + (p.z - a.z) * dz) / len2 : 0;
			t = Math.Max(0, Math.Min(1, t));
			return new Vector3(a.x + dx * t, a.y + (b.y - a.y) * t, a.z + dz * t);
		}

		public static float Dist2D(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dz * dz);
		}
	}
}
