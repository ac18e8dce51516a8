/*
 * UI mesh effect that recolours a graphic's vertices by height, blending from bottomColor at the
 * lowest vertex to topColor at the highest. ModifyMesh pulls the triangle stream, ApplyGradient
 * recolours it, and the mesh is rebuilt from the list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 程序效果：渐变文字
/// </summary>
[AddComponentMenu("UI/Effects/Gradient")]
public class Gradient : BaseMeshEffect
{
    [SerializeField]
    private Color32 topColor = Color.white;
    [SerializeField]
    private Color32 bottomColor = Color.black;
    
    public override void ModifyMesh(VertexHelper vh)
    {
        // A disabled effect leaves the mesh untouched.
        if (!IsActive())
            return;

        List<UIVertex> vertices = new List<UIVertex>();
        vh.GetUIVertexStream(vertices);
        
        ApplyGradient(vertices, 0, vertices.Count);
        // Clearing before re-adding keeps the recoloured vertices from being appended to the
        // originals.
        vh.Clear();
        
        vh.AddUIVertexTriangleStream(vertices);
    }
    
    private void ApplyGradient(List<UIVertex> vertexList, int start, int end)
    {
        if (end <= start)
            return;

        // Both bounds start at the first vertex and widen as the scan finds higher or lower y
        // values.
        float bottomY = vertexList[0].position.y;
        float topY = vertexList[0].position.y;

        for (int i = start; i < end; i++)
        {
            float y = vertexList[i].position.y;
            if (y > topY)
            {
                topY = y;
            }
            else if (y < bottomY)
            {
                bottomY = y;
            }
        }

        float uiElementHeight = topY - bottomY;

        for (int i = start; i < end; i++)
        {
            UIVertex uiVertex = vertexList[i];
            // Example: with bottomY -10 and topY 30, a vertex at y 10 gets t = 20 / 40 = 0.5,
            // halfway between the two colours.
            uiVertex.color = Color32.Lerp(bottomColor, topColor, (uiVertex.position.y - bottomY) / uiElementHeight);
            vertexList[i] = uiVertex;
        }
    }
}
