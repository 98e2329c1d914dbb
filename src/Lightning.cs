using UnityEngine;

[System.Serializable]
public class Lightning : MonoBehaviour
{
	// Attach object that you want to lightning go to.
	public GameObject targetObject;
	
	// Handles lineRenderer.
	private LineRenderer lineRenderer;

	// Use this for initialization
	public virtual void Start()
	{
		lineRenderer = GetComponent<LineRenderer>();
	}

	/// <summary>
	/// The LineRenderer needs at least five positions; indices 0 to 4 are set every frame.
	/// </summary>
	public virtual void Update()
	{
		// Set first position to player.
		lineRenderer.SetPosition(0, transform.localPosition);
		
		// Random lightning positions.
		for (int i = 1; i < 4; i++)
		{
			// Points sit at quarter steps along the line; only x and y are jittered.
			Vector3 pos = Vector3.Lerp(transform.localPosition, targetObject.transform.localPosition, i / 4f);
			pos.x += Random.Range(-0.4f, 0.4f);
			pos.y += Random.Range(-0.4f, 0.4f);
			lineRenderer.SetPosition(i, pos);
		}
		
		// Set final lightning position.
		lineRenderer.SetPosition(4, targetObject.transform.localPosition);		
	}

	public virtual void Main()
	{
	}
}
