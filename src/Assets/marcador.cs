/*
 * Copies the Player's points and deaths each frame and draws them as white labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class marcador : MonoBehaviour
{ 
public int puntaje;
public int fallas;
GUIStyle letra = new GUIStyle();
GUIStyle elColor = new GUIStyle();
     void Awake ()
     {
         // Survives scene loads so a later scene can find it and read the totals.
         DontDestroyOnLoad(gameObject); 
     }

 // Start is called before the first frame update
    void Start() {
    }
    // Update is called once per frame
    void Update() {
    // Needs an object named Player with a PlayerScript in the current scene.
    puntaje = GameObject.Find("Player").GetComponent<PlayerScript>().puntos;
    fallas = GameObject.Find("Player").GetComponent<PlayerScript>().muertes;
    }
    void OnGUI(){
     elColor.fontSize=22;
     elColor.normal.textColor=Color.white;
GUI.Label(new Rect(40,40,180,50),"Puntuación : "+puntaje,elColor);
GUI.Label(new Rect(40,80,180,50),"Muertes : "+fallas,elColor);
    }
}
