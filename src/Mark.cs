/*
 * Draws an 80-by-80 texture centred on the screen each GUI pass, logging an error and drawing
 * nothing while no texture is assigned.
 */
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
        GUI.DrawTexture(new Rect(Screen.width / 2 - 40, Screen.height / 2 - 40, 80, 80), aTexture);
    }
    public Texture aTexture;
}
