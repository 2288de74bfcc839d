// Unity's part: makes the objects, runs a frame per input line.
using UnityEngine;
using UnityEngine.SceneManagement;

MouseHandler molecule = new();
ArrowMovement mover = new();
SceneManager.LoadScene("MoleculeScene1");
// LoadScene only records the name; this EndFrame makes MoleculeScene1 active before the first
// frame.
SceneManager.EndFrame();
while (Console.ReadLine() is string line)
{
	string[] words = line.Split();
	// Every word counts as a held key.
	Input.keys = new(words);
	// Scroll lasts only its own frame.
	Input.mouseScrollDelta.y = 0;
	switch (words[0])
	{
		case "drag":
			Input.axes["Mouse X"] = float.Parse(words[1]);
			Input.axes["Mouse Y"] = float.Parse(words[2]);
			molecule.SendMessage("OnMouseDrag");
			break;
		case "scroll":
			Input.mouseScrollDelta.y = float.Parse(words[1]);
			break;
		case "toggleAngles":
		case "ResetLevel":
			molecule.SendMessage(words[0]);
			break;
	}
	molecule.SendMessage("Update");
	mover.SendMessage("Update");
	// A scene load makes new objects.
	if (SceneManager.EndFrame())
	{
		// New objects start with identity rotation and field of view 60.
		molecule = new();
		mover = new();
		Camera.main = new();
	}
	// One line per frame: scene name, field of view, molecule rotation, mover x and y.
	Console.WriteLine($"{SceneManager.GetActiveScene().name} {Camera.main.fieldOfView} {molecule.transform.rotation} {mover.transform.position.x} {mover.transform.position.y}");
}
