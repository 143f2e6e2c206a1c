/*
 * A 2D collider-backed area that registers with AreaManager from Awake to OnDestroy and answers
 * point queries against its collider: random points inside it, containment, and where a line
 * toward its position meets it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AreaObj : MonoBehaviour
{
    public int depth;
    public SpriteAreaType areaType;
    public Collider2D coll2D;

    public AreaObj()
    {
    }

    void Awake()
    {
        Singleton<AreaManager>.Instance.Add(this);

        // Falls back to a BoxCollider2D on the same object when none was assigned, because every
        // query below dereferences coll2D.
        if (coll2D == null)
            coll2D = GetComponent<BoxCollider2D>();
    }

    void Update()
    {
    }

    void OnDestroy()
    {
        Singleton<AreaManager>.Instance.Remove(this);
    }

    public Vector2 RandomPos()
    {
        return RandomPos(coll2D.bounds.min, coll2D.bounds.max);
    }

    public Vector2 RandomPosInScreen()
    {
        // The upper corner is half the design size mapped through the parent's transform, and the
        // lower corner is its negation, which mirrors it through the world origin rather than the
        // parent's.
        var max = transform.parent.TransformPoint(AppSettingModel.DesignSize / 2);
        var min = -max;
        return RandomPos(min, max);
    }

    protected Vector2 RandomPos(Vector2 min, Vector2 max)
    {
        var bounds = coll2D.bounds;
        bounds.min = Vector2.Max(min, bounds.min);
        bounds.max = Vector2.Min(max, bounds.max);

        // Tries up to 20 random points in the collider bounds clipped to [min, max] and keeps the
        // first one the collider contains; if all 20 miss, it returns the clipped bounds' centre,
        // which may lie outside the collider.
        for (int i = 0; i < 20; i++)
        {
            var x = RandomUtil.RandomFloat(bounds.min.x, bounds.max.x);
            var y = RandomUtil.RandomFloat(bounds.min.y, bounds.max.y);
            var point = new Vector2(x, y);
            if (coll2D.OverlapPoint(point))
            {
                return point;
            }
        }

        return bounds.center;
    }

    public bool OverlapPoint(Vector2 worldPoint)
    {
        return coll2D.OverlapPoint(worldPoint);
    }

    public Vector2 NearestPoint(Vector2 worldPoint)
    {
        // Returns the first hit in the linecast that belongs to this object, the point where the
        // segment toward its position meets its collider, or Vector2.zero when no hit does.
        var hits = Physics2D.LinecastAll(worldPoint, transform.position);
        foreach (var hit in hits)
        {
            if (hit.transform == transform)
                return hit.point;
        }

        return Vector2.zero;
    }

    public void ShowRed(bool bShow)
    {
    }

    public void ShowBlue(bool bShow)
    {
    }

    public void ShowHighLight()
    {
    }
}
