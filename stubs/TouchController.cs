// Stand-in for the touch-controls asset's controller, on the object tagged "CF2".
using UnityEngine;

public class TouchController : MonoBehaviour {
}
