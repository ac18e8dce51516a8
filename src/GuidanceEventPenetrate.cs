/*
 * Filters UI raycasts: with a target image set, points inside that image fail the hit test on this
 * element, so input there passes to whatever lies below, while points outside are caught by this
 * element.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 当指定的目标之外的区域，均穿透事件
/// 先让指引区域响应，然后让该区域穿透事件
/// </summary>
public class GuidanceEventPenetrate : MonoBehaviour, ICanvasRaycastFilter
{
    private Image _targetImage;

    public void SetTargetImage(Image target)
    {
        this._targetImage = target;
    }


    /// <summary>
    /// 指定的图片目标会响应事件，除了它之外的区域均不响应事件
    /// </summary>
    /// <param name="sp">Sp.</param>
    /// <param name="eventCamera">Event camera.</param>
    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        //没有指定目标，存在该组件的区域会响应输入事件
        if (_targetImage == null)
        {
            // With no target set, every point counts as a hit, so the whole element catches input.
            return true;
        }
        //指定了目标
        //先让目标区域响应事件，然后让目标之外的区域穿透掉
        return !RectTransformUtility.RectangleContainsScreenPoint(_targetImage.rectTransform, sp, eventCamera);
    }
}
