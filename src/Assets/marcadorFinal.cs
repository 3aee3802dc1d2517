using UnityEngine;
using UnityEngine.SceneManagement;
public class marcadorFinal : MonoBehaviour
{ 

public int puntosFinales;
public int muertesFinales;
GUIStyle elColor = new GUIStyle();
    // Start is called before the first frame update
    void Start() {
    // Read once at Start from the marcador object kept by DontDestroyOnLoad; it must exist when
    // this scene loads.
    puntosFinales = GameObject.Find("marcador").GetComponent<marcador>().puntaje;
    muertesFinales = GameObject.Find("marcador").GetComponent<marcador>().fallas;
    }
    // Update is called once per frame
    void Update() {
    }
    void OnGUI(){
     elColor.fontSize=22;
     elColor.normal.textColor=Color.white;
GUI.Label(new Rect(40,40,180,50),"Puntuación final : "+puntosFinales,elColor);
GUI.Label(new Rect(40,80,180,50),"Muertes finales : "+muertesFinales,elColor);
    }
}
