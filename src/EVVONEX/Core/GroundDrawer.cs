/*
 * Draws a ground mesh at a given position for one camera only. The mesh and material are loaded
 * from resources on first use and cached in static fields shared by every caller.
 * Graphics.DrawMesh only submits for the current frame, so the draw must be repeated each frame
 * the ground should show.
 */
using UnityEngine;

namespace EVVONEX.Core {
    public class GroundDrawer {
        static Mesh groundMesh;
        static Material groundMat;

        static Mesh circleMesh;
        static Material circleMat;

        public static void DrawGround(Vector3 pos, Camera cam) {
            DrawPlaneGround(pos, cam);
        }

        static void DrawPlaneGround(Vector3 pos, Camera cam)
        {
            // Loading is retried on each call while an asset is still missing, and drawing is
            // skipped until both mesh and material exist.
            if (groundMesh == null)
            {
                groundMesh = ResourcesHelper.Load("rawimgbg/Mesh/mesh_ground") as Mesh;
            }
            if (groundMat == null)
            {
                groundMat = ResourcesHelper.Load("rawimgbg/Material/mat_ground") as Material;
            }

            if (groundMesh != null && groundMat != null)
            {
                // The mesh is turned -90° about X and drawn on layer 0.
                Graphics.DrawMesh(groundMesh, pos, Quaternion.Euler(-90, 0, 0), groundMat, 0, cam);
            }
        }

        static void DrawCircle(Vector3 pos, Camera cam) {
            if (circleMesh == null) {
                circleMesh = ResourcesHelper.Load("rawimgbg/Mesh/mesh_circle") as Mesh;
            }
            if (circleMat == null) {
                circleMat = ResourcesHelper.Load("rawimgbg/Material/mat_circle") as Material;
            }

            if (circleMesh != null && circleMat != null)
            {
                Graphics.DrawMesh(circleMesh, pos, Quaternion.Euler(-90, 0, 0), circleMat, 0, cam);
            }
        }
    }
}
