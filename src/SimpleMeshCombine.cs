/*
 * Component that only stores a name string, defaulting to "Combined_Meshes" when constructed.
 */
using UnityEngine;
using System;

[Serializable]
public partial class SimpleMeshCombine : MonoBehaviour 
{
	public string meshName;

	public SimpleMeshCombine () {
		meshName = "Combined_Meshes";
	}
}
