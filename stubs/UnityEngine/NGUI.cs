// Stands in for NGUI: the types that fields name, and the centring/spring members that UICenterOnClick calls.
using System;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public GameObject cachedGameObject
    {
        get { return gameObject; }
    }

    public Transform cachedTransform
    {
        get { return transform; }
    }
}

public class UIWidget : UIRect
{
}

public class UILabel : UIWidget
{
}

public class UISprite : UIWidget
{
}

public class UITexture : UIWidget
{
}

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        SoftClip = 3,
    }
}

public class UIPanel : UIRect
{
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector2 clipOffset;
}

public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
    }

    public Movement movement = Movement.Horizontal;

    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    public bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
    }

    public bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public float springStrength = 8f;

    // Springs the scroll view's panel so that target lands on the centre of the visible area (clip region centred on the panel).
    public void CenterOn(Transform target)
    {
        // Unlike NGUI, which takes the centre from the panel's world corners, remembers the
        // centred object and calls onCenter, this stub uses the clip offset as the centre (the
        // panel origin when unclipped) and keeps no state.
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
        UIPanel p = sv != null ? sv.panel : null;
        if (target == null || p == null) return;
        Transform pt = p.cachedTransform;
        Vector3 offset = pt.InverseTransformPoint(target.position);
        if (p.clipping != UIDrawCall.Clipping.None) offset -= new Vector3(p.clipOffset.x, p.clipOffset.y, 0f);
        if (!sv.canMoveHorizontally) offset.x = 0f;
        if (!sv.canMoveVertically) offset.y = 0f;
        offset.z = 0f;
        SpringPanel.Begin(p.cachedGameObject, pt.localPosition - offset, springStrength);
    }
}

// Moves the panel towards target each frame, shifting the clip offset so the content stays put on screen.
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        AdvanceTowardsPosition();
    }

    public void AdvanceTowardsPosition()
    {
        // Uses Time.deltaTime where NGUI uses its unscaled RealTime.deltaTime, and unlike NGUI
        // this stub updates no scroll bars and has no onFinished callback when the spring stops.
        float dt = Math.Min(Time.deltaTime, 1f), k = Math.Min(0.001f * strength, 1f), f = 0f;
        for (int ms = (int)Math.Round(dt * 1000f); ms > 0; ms--) f += (1f - f) * k;
        Transform t = transform;
        Vector3 before = t.localPosition, after = before + (target - before) * f;
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
        }
        t.localPosition = after;
        UIPanel p = GetComponent<UIPanel>();
        if (p != null) p.clipOffset = new Vector2(p.clipOffset.x - (after.x - before.x), p.clipOffset.y - (after.y - before.y));
    }
}

public static class NGUITools
{
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.gameObject.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }
}

public class UIGrid : MonoBehaviour
{
}

public class UITable : MonoBehaviour
{
}

public class UIToggle : MonoBehaviour
{
}

public class UIProgressBar : MonoBehaviour
{
}

public class UISlider : UIProgressBar
{
}

public class UIInput : MonoBehaviour
{
}

public class UIViewport : MonoBehaviour
{
}

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
    }

    public enum Style
    {
        Once,
    }
}

public class TweenAlpha : UITweener
{
}

public class TweenPosition : UITweener
{
}

public class EventDelegate
{
}
