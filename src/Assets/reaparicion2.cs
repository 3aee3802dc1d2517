/*
 * Moves the assigned player to the second respawn point when any collider enters this trigger.
 */
using UnityEngine;
public class reaparicion2 : MonoBehaviour
{ 
    [SerializeField] private Transform player;
    [SerializeField] private Transform puntoReaparicion2;
    void OnTriggerEnter(Collider other) {
        player.transform.position=puntoReaparicion2.transform.position;
    }
}
