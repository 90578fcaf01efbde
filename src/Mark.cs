using UnityEngine;

[System.Serializable]
public class Mark : MonoBehaviour
{

    public void OnGUI()
    {
        if (!aTexture)
        {
            Debug.LogError("Assign a Texture in the inspector.");
            return;
        }
        // Fixed pixel rectangle, so the marker does not move or scale with screen resolution.
        GUI.DrawTexture(new Rect(840, 700, 80, 80), aTexture);
    }
    public Texture aTexture;
}
