/*
 * Mouse dragging rotates the object about the world up and right axes, and the scroll wheel zooms
 * the main camera's field of view in 5-degree steps.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MouseHandler : MonoBehaviour
{
	private float rotSpeed = 20;

	private float zoomTo = 90;

	void OnMouseDrag()
	{
		float rotX = Input.GetAxis("Mouse X") * rotSpeed * Mathf.Deg2Rad;
		float rotY = Input.GetAxis("Mouse Y") * rotSpeed * Mathf.Deg2Rad;
		transform.RotateAround(Vector3.up, -rotX);
		transform.RotateAround(Vector3.right, rotY);
	}

	void Update()
	{
		float y = Input.mouseScrollDelta.y;

		// For example, one notch up changes 90 to 85; the clamp below keeps the result between 30
		// and 90.
		if(y >= 1)
		{
			zoomTo -= 5;
		}
		else if(y <= -1)
		{
			zoomTo += 5;
		}

		zoomTo = Mathf.Clamp(zoomTo, 30, 90);

		Camera.main.fieldOfView = zoomTo;
	}

	public void ResetLevel()
	{
		SceneManager.LoadScene("MoleculeScene1");
	}

	public void toggleAngles()
	{
		Scene myscene = SceneManager.GetActiveScene();

		if(myscene.name == "MoleculeScene1")
		{
			SceneManager.LoadScene("MoleculeScene2");
		}
		
		// LoadScene finishes on a later frame, so this check still sees the scene read above, and
		// only one load is requested.
		if(SceneManager.GetActiveScene().name == "MoleculeScene2")
		{
			SceneManager.LoadScene("MoleculeScene1");
		}
	}
}
