using UnityEngine;

/// <summary>
/// Has no behaviour; attaching it to an object does nothing.
/// </summary>
public class onEnableAD : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{

	}


}
