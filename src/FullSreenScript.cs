/*
 * Scales this object to cover the main orthographic camera's view, using screen aspect for width.
 */
using UnityEngine;

public class FullSreenScript : MonoBehaviour 
{
	void Start () 
	{
		float cameraHeight = Camera.main.orthographicSize * 2;
		float cameraWidth = cameraHeight * Screen.width/Screen.height;   
		transform.localScale = new Vector3(cameraWidth, cameraHeight, 0.1f);
	}
}
