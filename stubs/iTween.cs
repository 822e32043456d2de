// Stand-in for the iTween tweening script (not its code): each call sets its target value at once.
using System.Collections;
using UnityEngine;

public class iTween
{
	public enum EaseType { }

	public enum LoopType { }

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Vector3 p = target.transform.position;
		target.transform.position = new Vector3((float)args["x"], (float)args["y"], p.z);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		target.transform.localScale = (Vector3)args["scale"];
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Vector3 r = target.transform.eulerAngles;
		target.transform.eulerAngles = new Vector3(r.x, r.y, (float)args["z"]);
	}
}
