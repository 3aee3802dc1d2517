using UnityEngine;
using UnityEngine.SceneManagement;
public class marcadorFinal : MonoBehaviour
{ 

public int puntosFinales;
public int muertesFinales;
    // Start is called before the first frame update
    void Start() {

    }
    // Update is called once per frame
    void Update() {
    }
    void OnGUI(){
    }
}
