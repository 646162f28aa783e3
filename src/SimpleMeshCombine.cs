using UnityEngine;
using System;

[Serializable]
public partial class SimpleMeshCombine : MonoBehaviour 
{
	/// <summary>
	/// Serialized values set in the editor replace this default after construction.
	/// </summary>
	public SimpleMeshCombine () {
		meshName = "Combined_Meshes";
	}
}
