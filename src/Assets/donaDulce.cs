using UnityEngine;
public class donaDulce : MonoBehaviour
{ // Start is called before the first frame update
    void Start() {
    }
    // Update is called once per frame
    void Update() {
    }
    void OnTriggerEnter(Collider other) {
   // Sound plays for any collider; only the player loses one point per entry.
   AudioSource audio = GetComponent<AudioSource>();
        audio.Play();
        if(other.name=="Player") {
            other.GetComponent<PlayerScript>().puntos--;
        }
    }
}
