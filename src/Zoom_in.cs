/*
 * Toggles the attached Camera's field of view between a zoomed and a normal angle on each
 * right-button press, read through CF2Input, and eases toward the chosen angle every frame.
 */
using UnityEngine;
using ControlFreak2;

[System.Serializable]
public class Zoom_in : MonoBehaviour
{
	public int zoom = 22;
	public int normal = 40;
	public float smooth = 5;
	private bool isZoomed = false;

	void Update ()
	{
		if (CF2Input.GetMouseButtonDown(1))
		{
			isZoomed = !isZoomed;
		}
		if (isZoomed)
		{
			// A Lerp factor of deltaTime times smooth closes a share of the remaining gap each
			// frame, so the angle approaches the target without reaching it.
			GetComponent<Camera>().fieldOfView = Mathf.Lerp(GetComponent<Camera>().fieldOfView, zoom, Time.deltaTime * smooth);
		} 
		else
		{
			GetComponent<Camera>().fieldOfView = Mathf.Lerp(GetComponent<Camera>().fieldOfView, normal, Time.deltaTime * smooth);
		}

	}
}
