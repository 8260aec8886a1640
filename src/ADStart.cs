/*
 * Declares an empty component that adds no fields, methods or behavior.
 */
using UnityEngine;
public class ADStart : MonoBehaviour {

}
