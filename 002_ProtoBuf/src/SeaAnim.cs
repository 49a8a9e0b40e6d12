/*
 * Animates a material each frame by setting its time value.
 */
using UnityEngine;

public class SeaAnim : MonoBehaviour
{
	private void Start()
	{
		this.rendererCom = base.GetComponent<Renderer>();
	}

	private void Update()
	{
		// The value wraps every 200 seconds, running from 0 to 10.
		this.rendererCom.sharedMaterial.SetFloat("_AnimTime", Time.time * 0.05f % 10f);
	}

	private Renderer rendererCom;
}
