using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Puts one gray material on this object's Image and Text, and on those of its children when
/// recursive. It also runs in the editor.
/// </summary>
[ExecuteInEditMode]
public class UIGrayScale : MonoBehaviour
{
    [SerializeField]
    [HideInInspector]
    private bool mRecursive = true;

    /// <summary>
    /// A change re-runs disable and, while the component is active and enabled, enable, so the old
    /// graphics are reset before the new set is gathered.
    /// </summary>
    public bool recursive { set {
            if (mRecursive != value){
                mRecursive = value;
                OnDisable();
                if (isActiveAndEnabled)
                    OnEnable();
            }
        } get { return mRecursive; } }

    private Material mGrayScaleMaterial;

    List<Image> images = new List<Image>();

    List<Text> texts = new List<Text>();

    void OnEnable()
    {
        if (mGrayScaleMaterial == null)
        {        
            mGrayScaleMaterial = new Material(Shader.Find("UI/GrayScale"));
            mGrayScaleMaterial.SetColor("_GrayScale", UIConst.GrayScale);
        }

        //Image
        images.Clear();

        // Includes inactive children and this object itself.
        if (mRecursive)
            images.AddRange(GetComponentsInChildren<Image>(true));

        Image image = GetComponent<Image>();
        if (image)
            images.Add(image);

        images.ForEach((Image each) =>
        {
            each.material = mGrayScaleMaterial;
        });

        //Text
        texts.Clear();

        if(mRecursive)
            texts.AddRange(GetComponentsInChildren<Text>(true));

        Text text = GetComponent<Text>();
        if(text)
            texts.Add(text);

        texts.ForEach((Text each) =>
        {
            each.material = mGrayScaleMaterial;
        });
    }

    void OnDisable()
    {
        // Graphics destroyed while gray fail the null check and are skipped.
        images.ForEach((image) =>
        {
            if (image != null)
            {
                image.material = null;
            }
        });
        images.Clear();

        texts.ForEach((text) =>
        {
            if (null != text)
            {
                text.material = null;
            }
        });
        texts.Clear();

        if (mGrayScaleMaterial != null)
        {
            // A new material is made each time OnEnable finds none, so it is destroyed here once
            // per enable cycle. The editor refuses Destroy outside play mode.
            if (Application.isPlaying)
                GameObject.Destroy(mGrayScaleMaterial);
            else
                GameObject.DestroyImmediate(mGrayScaleMaterial);
            mGrayScaleMaterial = null;
        }
    }
}
