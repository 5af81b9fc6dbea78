using UnityEngine;

/// <summary>
/// Spawns one copy of Imagebc at giraffePosition on start, and another each time destroybool is
/// set.
/// </summary>
public class gifanimation : MonoBehaviour
{
	public GameObject Imagebc;
	public Vector3 giraffePosition;
	
	
	// Update is called once per frame
	void Update()
	{
		if (destroybool) {
			destroybool=false;
			Object.Instantiate (Imagebc, giraffePosition, transform.rotation);
		}
	}
	
	void Start()
	{
		Object.Instantiate (Imagebc, giraffePosition, transform.rotation);
	
	}
	
	
	/// <summary>
	/// Static, so any script can set it; the first gifanimation to update then clears it and
	/// spawns one copy.
	/// </summary>
	public static bool destroybool=false;
}
