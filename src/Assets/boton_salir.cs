/*
 * Button handlers that quit the application or load the scene named in fula.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class boton_salir : MonoBehaviour
{     public string fula;

    public void salir()
    {
        Application.Quit();
    }
    public void cambiarEscena()
    {
     SceneManager.LoadScene(fula);
    }
}
