using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Per-model data loaded from "entity" assets: the bone prefab, the default skin parts, the
    /// state and skill graph that ActorStateControl builds its handlers from, and the preview
    /// camera presets (indexed by EPreviewCamType).
    /// </summary>
    public class EntityVO : ScriptableObject
    {
        public string boneName;
        /// <summary>
        /// Skin part names; the part type is the text after the last '_' ("0" body, "1" head).
        /// </summary>
        public List<string> partNames;
        public GroupsInState[] groupsInStateArray;
        public PreviewCamData[] previewCamArray;
    }
}
