/*
 * Defines a Wave component whose only data is an owner Transform.
 */
using UnityEngine;

public class Wave : MonoBehaviour
{
    public Transform owner;
}
