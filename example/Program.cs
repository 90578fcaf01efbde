// Plays the engine: builds the scene, sends Start, then runs a frame per input line: seconds, button held,
// button pressed (-1 none, 0 left, 1 right, 2 middle), Mouse X, Mouse Y, pointer x, pointer y.
using ControlFreak2;
using UnityEngine;

var gui = new GameObject();
gui.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 100, 100);
var view = new GameObject();
view.transform.position = new Vector3(0, 1, -10);
var camera = view.AddComponent<Camera>();
camera.fieldOfView = 40;
view.AddComponent<Zoom_in>();
view.AddComponent<cameraViewObject>().guiObject = gui;
view.AddComponent<Mark>().aTexture = new Texture();
view.SendMessage("Start");

for (string line; (line = Console.ReadLine()) != null;)
{
	var input = Array.ConvertAll(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), float.Parse);
	Time.deltaTime = input[0];
	CF2Input.buttonHeld = (int)input[1];
	CF2Input.buttonPressed = (int)input[2];
	CF2Input.mouseX = input[3];
	CF2Input.mouseY = input[4];
	CF2Input.mousePosition = new Vector3(input[5], input[6], 0);
	view.SendMessage("Update");
	view.SendMessage("OnGUI");
	Console.WriteLine($"fov {camera.fieldOfView:0.00} at {view.transform.position} facing {view.transform.forward}");
}
