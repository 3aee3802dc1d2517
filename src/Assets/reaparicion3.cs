/*
 * Moves the assigned player to the third respawn point when any collider enters this trigger.
 */
using UnityEngine;
public class reaparicion3 : MonoBehaviour
{ 
    [SerializeField] private Transform player;
    [SerializeField] private Transform puntoReaparicion3;
    void OnTriggerEnter(Collider other) {
        player.transform.position=puntoReaparicion3.transform.position;
    }
}
