using UnityEngine;
using UnityEngine.SceneManagement;
public class cambiarEscena : MonoBehaviour
{
    public string fula;
    // Start is called before the first frame update
    void Start() {
    }
    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter(Collider other)
    {
        // Only an object named exactly "Player" loads scene fula.
        if(other.name=="Player") {
            SceneManager.LoadScene(fula);
        }
    }
}
