// Stand-in for Control Freak 2's input, which the host sets each frame (-1 for no button).
namespace ControlFreak2;

public static class CF2Input
{
	public static UnityEngine.Vector3 mousePosition;
	public static int buttonHeld = -1, buttonPressed = -1;
	public static float mouseX, mouseY;

	public static bool GetMouseButton(int button) => button == buttonHeld;
	public static bool GetMouseButtonDown(int button) => button == buttonPressed;
	public static float GetAxis(string axisName) => axisName == "Mouse X" ? mouseX : mouseY;
}
