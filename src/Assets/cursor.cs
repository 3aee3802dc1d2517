using UnityEngine;

public class cursor : MonoBehaviour
{
  CursorLockMode wantedMode; // A default value of 'None' works well here

// Apply requested cursor state
void SetCursorState () {
         Cursor.lockState = wantedMode;
         // Hide cursor when locking
         Cursor.visible = (CursorLockMode.Locked != wantedMode);
}

void OnGUI () {
         // Release cursor on escape keypress
         GUILayout.BeginVertical();
         // Escape unlocks the cursor, and SetCursorState reapplies wantedMode on every GUI call,
         // so it stays visible.
         if (Input.GetKeyDown(KeyCode.Escape))
                 Cursor.lockState = wantedMode = CursorLockMode.None;
         GUILayout.EndVertical();

         SetCursorState ();
}

}
