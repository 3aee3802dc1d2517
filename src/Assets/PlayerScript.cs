using UnityEngine;
using UnityEngine.SceneManagement;
public class PlayerScript : MonoBehaviour {
    public int puntos=0;
    public int muertes=0;
    public string fula;
    void Awake() {
    }
    // Start is called before the first frame update
    void Start() {
    }
    // Update is called once per frame
    void Update() {
        // Exactly three deaths or a negative score ends the level; the cursor is shown before
        // loading scene fula.
        if(this.muertes == 3) {
            Cursor.visible=true;
            SceneManager.LoadScene(fula);
        }
        if(puntos<0) {
            Cursor.visible=true;
            SceneManager.LoadScene(fula);
        }
    }
    void OnGUI(){
    }
}
