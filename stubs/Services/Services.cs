// Stand-ins for the services that the scripts find by name and message: the StartApp banner on
// "StartApp_Start", the HeyZap video on "HeyZap" and Google Play Games on "GPGS". They show no ad and
// sign nobody in; each call prints one line. Like the SDK objects, they stay across scene loads.
using UnityEngine;

public class StartApp : MonoBehaviour
{
	void Start() => DontDestroyOnLoad(gameObject);
	void Banner_Show() => print("[StartApp stand-in] Banner_Show");
}

public class HeyZap : MonoBehaviour
{
	void Start() => DontDestroyOnLoad(gameObject);
	void Show() => print("[HeyZap stand-in] Show");
}

public class GPGS : MonoBehaviour
{
	void Start() => DontDestroyOnLoad(gameObject);
	void Login() => print("[GPGS stand-in] Login");
	void ShowLeaderBoard() => print("[GPGS stand-in] ShowLeaderBoard");
}
