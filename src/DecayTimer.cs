/*
 * Destroys its game object howLong seconds after the component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class DecayTimer : MonoBehaviour
{
	public int howLong;

	public void Start ()
	{
		Destroy(gameObject, howLong);
	}
}
