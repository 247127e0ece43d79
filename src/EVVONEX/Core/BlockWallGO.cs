/*
 * Builds a flat wall object whose mesh is a width-by-height rectangle standing on its base, with
 * vertex alpha fading to zero over the outer 0.2 units at each side. The constructor creates the
 * object, mesh and material at once. SetPos and SetDir then place and turn the wall, and Destroy
 * releases the mesh and the object.
 */
using UnityEngine;

namespace EVVONEX.Core
{
	public class BlockWallGO
	{
		//宽度
		private float width;
		//高度
		private float height;
		private GameObject go;
		private Mesh mesh;
		private Material mat;
		/// <summary>
		/// Horizontal length of each faded edge strip. The inner white strip spans width minus
		/// twice this, so a width below 0.4 makes its vertices cross.
		/// </summary>
		private float fadeDis=0.2f;
		public BlockWallGO(float width,float height)
		{
			this.width = width;
			this.height = height;
			go= CreateGO();
		}
		private GameObject CreateGO()
		{
			GameObject go = new GameObject("BlockWall");
			go.AddComponent<MeshRenderer>();
			MeshFilter mf = go.GetComponent<MeshFilter>();
			if (mf == null)
			{
				mf = go.AddComponent<MeshFilter>();
			}
			this.mesh = CreateMesh();
			if (this.mesh != null)
			{
				mf.mesh = this.mesh;
			}
			MeshRenderer mr = go.GetComponent<MeshRenderer>();
			if (mr == null)
			{
				mr = go.AddComponent<MeshRenderer>();
			}
			mat = CreateMat();
			if (mat != null)
			{
				mr.material = mat;
			}
			return go;
		}
		private Mesh CreateMesh()
		{
			// Eight vertices in the local XY plane, in bottom/top pairs across x: outer left,
			// inner left, inner right, outer right. The six triangles join neighbouring pairs into
			// three strips.
			Vector3[] points = new Vector3[]{
																			new Vector3(width*-0.5f,0, 0),
																			new Vector3(width*-0.5f,height,0),
																			new Vector3(width*-0.5f+fadeDis,0,0),
																			new Vector3(width*-0.5f+fadeDis,height,0),
																			new Vector3(width*0.5f-fadeDis,0, 0),
																			new Vector3(width*0.5f-fadeDis,height,0),
																			new Vector3(width*0.5f,0, 0),
																			new Vector3(width*0.5f,height,0)
																		};
			int[] trangles = new int[]{
																			0,1,2,
																			1,3,2,
																			2,3,4,
																			3,5,4,
																			4,5,6,
																			6,5,7
																			};
			float ratio = width / height;
			// U runs from 0 to width/height, so the texture repeats once per height unit across
			// the wall, and rw reduces to fadeDis/height; e.g. width 4 and height 2 give ratio 2
			// and rw 0.1.
			float rw= fadeDis / width*ratio;
			Vector2[] uvs = new Vector2[] {
																			new Vector2(0,0),
																			new Vector2(0,1),
																			new Vector2(rw,0),
																			new Vector2 (rw,1),
																			new Vector2 (ratio-rw,0),
																			new Vector2 (ratio-rw,1),
																			new Vector2(ratio,0),
																			new Vector2(ratio,1)
																		};
			// Outer vertices have alpha 0 and inner ones alpha 1, so alpha ramps across the edge
			// strips.
			Color[] colors = new Color[]{
																			new Color(1,1,1,0),
																			new Color(1,1,1,0),
																			Color.white,
																			Color.white,
																			Color.white,
																			Color.white,
																			new Color(1,1,1,0),
																			new Color(1,1,1,0)
																		};
			Mesh mesh = new Mesh()
			{
				vertices = points,
				triangles = trangles,
				uv = uvs,
				colors = colors
			};
			return mesh;
		}
		private Material CreateMat()
		{
			Material mat = ResourcesHelper.Load("blockwall/blockwallMat") as Material;
			return mat;
		}
		public void SetPos(Vector3 pos)
		{
			if (go != null)
			{
				go.transform.position = pos;
			}
		}
		public void SetDir(Vector2 dir)
		{
			// The mesh lies in the local XY plane, so this points its normal axis along dir on the
			// ground plane and the wall stretches across that direction.
			go.transform.rotation = Quaternion.LookRotation(new Vector3(dir.x, 0, dir.y));
		}
		public void Destroy()
		{
			if (mesh != null)
			{
				GameObject.Destroy(mesh);
				mesh = null;
			}
			if(go!=null)
			GameObject.Destroy(go);
		}
	}
}
