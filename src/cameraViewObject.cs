/*
 * Orbits this object around the world origin while the mouse is dragged, unless the pointer is
 * over a GUITexture under guiObject, then keeps its height within 0 to 5 and faces a point one
 * unit above the origin.
 */
using UnityEngine;

[System.Serializable]
public class cameraViewObject : MonoBehaviour {

	public GameObject guiObject;

	private Vector2 rotationVelocity;
	
	public void Start()
	{	
	}
	
	public void Update()
	{
		var hitGUI = false;
		if (guiObject != null)
		{
			var children = guiObject.GetComponentsInChildren<GUITexture>();
			for (var i = 0; i < children.Length; i++)
			{
				if (children[i].HitTest(ControlFreak2.CF2Input.mousePosition))
				{
					hitGUI = true;
				}
			}
		}
		
		if (!hitGUI)
		{
			if (ControlFreak2.CF2Input.GetMouseButton(0) || ControlFreak2.CF2Input.GetMouseButton(2))
			{
				// Raising the horizontal axis to the power 1.5 while keeping its sign makes fast
				// drags turn harder, e.g. an axis of 4 adds 8 degrees.
				rotationVelocity.x += Mathf.Pow(Mathf.Abs(ControlFreak2.CF2Input.GetAxis("Mouse X")), 1.5f) * Mathf.Sign(ControlFreak2.CF2Input.GetAxis("Mouse X"));
				rotationVelocity.y -= ControlFreak2.CF2Input.GetAxis("Mouse Y") * 0.04f;
			}
		}
		
		var position = transform.position;
		position.y = transform.position.y + rotationVelocity.y;
		transform.position = position;
		
		transform.RotateAround(Vector3.zero, Vector3.up, rotationVelocity.x);
		
		// Vector2.Lerp clamps its factor to 1, so at 0.1 seconds per frame or slower the velocity
		// stops at once.
		rotationVelocity = Vector2.Lerp(rotationVelocity, Vector2.zero, Time.deltaTime * 10);
		
		var clampedPosition = transform.position;
		clampedPosition.y = Mathf.Clamp(transform.position.y, 0, 5);
		transform.position = clampedPosition;
		
		transform.LookAt(new Vector3(0, 1, 0));
	}	

}
