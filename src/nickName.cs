using UnityEngine;

public class nickName : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// With no saved nickname, the default "false" stands for unset. A nickname that is
		// literally "false" shows the placeholder.
		UILabel lab = GetComponent<UILabel>();
					string name = PlayerPrefs.GetString("SaveNickName", "false");
					
					if(name=="false")
					{
						lab.text = "You[nickname]";
					}
					else
					{
						lab.text = "You["+name+"]";
					}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
