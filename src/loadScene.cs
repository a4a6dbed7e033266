using UnityEngine;
using UnityEngine.UI;

public class loadScene : MonoBehaviour {

    public Button BoostNext;

    // Use this for initialization
    void Start()
    {
        BoostNext.onClick.AddListener(() => { BoostNextFunc(); });

    }

    void BoostNextFunc()
    {
        // The target scene must be named "loading" and included in the build.
        Application.LoadLevel("loading");
        
    }

	// Update is called once per frame
	void Update () {
	
	}
}
