/*
 * Draws a custom Mesh's vertices, UVs and triangles in place of the Image quad, stretched to the
 * rect, when both a mesh and a sprite are set; otherwise it draws as a plain Image. rawSpriteSize
 * is the mesh-space area that maps onto the rect, and the setters mark the graphic dirty.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeshImage : Image
{
    [SerializeField]
    private Vector2 mRawSpriteSize;

    [SerializeField]
    private Mesh mMesh;

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (mMesh == null || sprite == null)
        {
            base.OnPopulateMesh(toFill);
            return;
        }

        toFill.Clear();

        //当netiveSize不为0且与原sprite尺寸不同时修改的大小，认为是缩放mesh模型。
        Vector2 pivot = rectTransform.pivot;
        Rect rect = rectTransform.rect;

        // Once set from the bounds, for example 99x49 becomes 100x50, the value stays in the
        // serialized field.
        if (mRawSpriteSize.Equals(Vector2.zero))
        {
            mRawSpriteSize = new Vector2(mMesh.bounds.size.x + 1, mMesh.bounds.size.y + 1);
        }

        // A 200x100 rect with a raw size of 100x50 doubles both axes.
        Vector2 scale = new Vector2(rect.width / mRawSpriteSize.x, rect.height / mRawSpriteSize.y);
        // Mesh coordinates from 0 to the raw size are shifted so the pivot lands at the origin.
        // With pivot 0.5 and width 100, x 50 maps to 0.
        float offsetX = -pivot.x * mRawSpriteSize.x;
        float offsetY = -pivot.y * mRawSpriteSize.y;

        Color32 col = color;

        for (int i = 0; i < mMesh.vertices.Length; i++)
        {
            Vector3 pos = mMesh.vertices[i];
            // The mesh needs at least as many UV entries as vertices.
            Vector2 uv = mMesh.uv[i];
            toFill.AddVert(
                new Vector3((pos.x + offsetX) * scale.x, (pos.y + offsetY) * scale.y),
                col, uv);
        }

        // Triangle indices carry over unchanged because the vertices were added in mesh order to a
        // cleared helper.
        for (int i = 0; i < mMesh.triangles.Length; i += 3)
        {
            toFill.AddTriangle(
                mMesh.triangles[i],
                mMesh.triangles[i + 1],
                mMesh.triangles[i + 2]);
        }
    }

    public Mesh mesh
    {
        get
        {
            return mMesh;
        }
        set
        {
            if (mMesh != value)
            {
                mMesh = value;
                SetVerticesDirty();
            }
        }
    }

    public Vector2 rawSpriteSize
    {
        get { return mRawSpriteSize; }
        set
        {
            if (!mRawSpriteSize.Equals(value))
            {
                mRawSpriteSize = value;
                // Changing the raw size also resizes the rect to match.
                SetNativeSize();
            }
        }
    }

    public override void SetNativeSize()
    {
        if (mMesh != null)
        {
            float w = mRawSpriteSize.x / pixelsPerUnit;
            float h = mRawSpriteSize.y / pixelsPerUnit;
            // Collapsing the anchors makes sizeDelta the actual width and height.
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(w, h);
            SetAllDirty();
        }
    }
}
