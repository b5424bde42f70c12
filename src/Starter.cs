/*
 * Acts as a splash step: two seconds after Start it loads the scene at build index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class Starter : MonoBehaviour
{

	// Use this for initialization
	void Start() {
		StartCoroutine (StartWait ());
	}
	
	IEnumerator StartWait() {
		yield return new WaitForSeconds (2f);
        SceneManager.LoadScene(1);
	}
}
