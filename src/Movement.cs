using UnityEngine;

[System.Serializable]
public class Movement : MonoBehaviour
{
	// Capture mouse button click position.	
	private Vector3 vClickPos;
	
	// For doing an accurate mouse drag.
	private bool bMoving;
	private bool bMouseDown;

	public virtual void Update()
	{
		// Capture mousedown.
		if (bMouseDown == false)
		{
			if (Input.GetMouseButtonDown(0))
			{
				RaycastHit vRayHit = new RaycastHit();
				// Only a hit on this object's collider starts dragging; any press still sets
				// bMouseDown until release.
				if (collider.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out vRayHit, Mathf.Infinity))
				{
					bMoving = true;
					vClickPos = Input.mousePosition;
				}

				// Mouse is down.
				bMouseDown = true;
			}
		}
		else
		{
			// Mouse up - stop dragging.
			if (!Input.GetMouseButton(0))
			{
				bMouseDown = false;
				bMoving = false;
			}
			
			// Dragging - move object with the mouse.
			if (bMoving)
			{
			   Ray vRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			   // Keeps the object 12 units along the mouse ray, so its depth from the camera stays
			   // fixed.
			   transform.localPosition = vRay.GetPoint(12);
			}
		}
	}

	public virtual void Main()
	{
	}
}
