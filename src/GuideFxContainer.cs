/*
 * Moves one UI effect around a screen box, given as (minX, minY, maxX, maxY), each frame.
 * ShowGuideFx works out the path length, records the start time and creates the effect. Update
 * then places it by elapsed time and must be called every frame, here from GuideDspManager.Update.
 * Path 0 traces the rectangle outline and 2 a diamond through the edge midpoints, both clockwise
 * at 15% of the screen width per second. Path 1 circles the centre at 5 rad/s. HideGuideFx stops
 * the effect and freezes movement.
 */
using EVVONEX.Core;
using System;
using UnityEngine;

public class GuideFxContainer
{
    private GameObject fxGO;
    private bool isInShowState;
    private float startTime;
    private int typeID;
    private float speed;
    private Vector4 size;
    private float width;
    private float height;
    private float aRange;
    private float bRange;
    private float cRange;
    private float loopLength;
    private Vector2 center;

    public GuideFxContainer()
    {
        
    }

    /// <summary>
    /// Example for path 0 with a 200 x 100 box: loopLength is 600, aRange 1/3, bRange 0.5 and
    /// cRange 5/6. A zero-size box gives loopLength 0, and the path fraction becomes NaN.
    /// </summary>
    public void ShowGuideFx(int typeID, Vector4 size)
    {
        this.speed = (float) (Screen.width * 0.15f);
        this.isInShowState = true;
        this.typeID = typeID;
        this.size = size;
        this.width = size.z - size.x;
        this.height = size.w - size.y;
        if (typeID == 0)
        {
            this.loopLength = (this.width + this.height) * 2f;
            this.aRange = this.width / this.loopLength;
            this.bRange = (this.width + this.height) / this.loopLength;
            this.cRange = ((this.width * 2f) + this.height) / this.loopLength;
        }
        else if (typeID == 2)
        {
            // radius is half the box diagonal, which equals each diamond edge, so 4·radius is the
            // diamond's perimeter and each edge takes a quarter of the loop.
            float radius = (float) Math.Sqrt((double) (((this.width * this.width) * 0.25f) + ((this.height * this.height) * 0.25f)));
            this.loopLength = radius * 4f;
            this.aRange = (radius * 1f) / this.loopLength;
            this.bRange = (radius * 2f) / this.loopLength;
            this.cRange = (radius * 3f) / this.loopLength;
        }
        this.center = new Vector2((size.z + size.x) * 0.5f, (size.y + size.w) * 0.5f);
        this.startTime = Time.time;
        // A new effect is created on every call, at the path's start point for the new box.
        this.fxGO = EffectManager.Instance.CreateUIEffect(Config.guideFXName, this.GetNextPos(), Config.guideBlack + 1, 0f, -1f);
    }

    public void Update()
    {
        if (this.isInShowState && (this.fxGO != null))
        {
            Vector2 nextPos = this.GetNextPos();
            this.fxGO.transform.position = nextPos;
        }
    }

    /// <summary>
    /// Returns the effect position for the time elapsed since ShowGuideFx. Any typeID other than 0,
    /// 1 or 2 returns (-100, -100).
    /// </summary>
    private Vector2 GetNextPos()
    {
        float tran = Time.time - this.startTime;
        switch (this.typeID)
        {
            case 0:
            {
                int pathType = 0;
                // Fraction of one lap travelled. Example on a 1920-wide screen, speed 288 px/s:
                // after 1 s, 288 of 600 gives 0.48. That is segment 2, down the right edge, 88 px
                // below the top.
                float temp = (((this.speed * tran) % this.loopLength) / this.loopLength);
                if (((temp >= 0f) && (temp < this.aRange)) && ((temp >= 0f) && (temp < this.aRange)))
                {
                    pathType = 1;
                }
                else if (((temp >= this.aRange) && (temp < this.bRange)) && ((temp >= this.aRange) && (temp < this.bRange)))
                {
                    pathType = 2;
                }
                else if (((temp >= this.bRange) && (temp < this.cRange)) && ((temp >= this.bRange) && (temp < this.cRange)))
                {
                    pathType = 3;
                }
                else
                {
                    pathType = 4;
                }
                switch (pathType)
                {
                    // Segment 1 runs left to right along the top edge, segment 2 down the right
                    // edge, segment 3 right to left along the bottom and segment 4 up the left
                    // edge.
                    case 1:
                    {
                        float aPercent = temp / this.aRange;
                        float x = this.size.x + (this.width * aPercent);
                        float y = this.size.w;
                        return new Vector2(x, y);
                    }
                    case 2:
                    {
                        float bPercent = (temp - this.aRange) / (this.bRange - this.aRange);
                        float x = this.size.z;
                        float y = this.size.w - (this.height * bPercent);
                        return new Vector2(x, y);
                    }
                    case 3:
                    {
                        // Dividing by aRange works because the bottom edge is as long as the top,
                        // so cRange - bRange equals aRange.
                        float aPercent = (temp - this.bRange) / this.aRange;
                        float x = this.size.z - (this.width * aPercent);
                        float y = this.size.y;
                        return new Vector2(x, y);
                    }
                    case 4:
                    {
                        float bPercent = (temp - this.cRange) / (1f - this.cRange);
                        float x = this.size.x;
                        float y = this.size.y + (this.height * bPercent);
                        return new Vector2(x, y);
                    }
                }
                break;
            }
            case 1:
            {
                // Radius is half the box width; at t = 0 the effect sits straight above the
                // centre, and sin/cos order makes it turn clockwise.
                Vector2 pos = new Vector2((float) Math.Sin((double) (tran * 5f)), (float) Math.Cos((double) (tran * 5f))) * this.width * 0.5f;
                Vector2 center = this.center + pos;
                return center;
            }
            case 2:
            {
                int pathType = 0;
                float temp = ((this.speed * tran) % this.loopLength) / this.loopLength;
                if (((temp >= 0f) && (temp < this.aRange)) && ((temp >= 0f) && (temp < this.aRange)))
                {
                    pathType = 1;
                }
                else if (((temp >= this.aRange) && (temp < this.bRange)) && ((temp >= this.aRange) && (temp < this.bRange)))
                {
                    pathType = 2;
                }
                else if (((temp >= this.bRange) && (temp < this.cRange)) && ((temp >= this.bRange) && (temp < this.cRange)))
                {
                    pathType = 3;
                }
                else
                {
                    pathType = 4;
                }
                switch (pathType)
                {
                    // Segment 1 goes from the left midpoint up to the top midpoint, then 2 to the
                    // right midpoint, 3 to the bottom midpoint and 4 back left. All four use
                    // aRange since each is a quarter.
                    case 1:
                    {
                        float percent = temp / this.aRange;
                        float x = this.size.x + ((this.width * 0.5f) * percent);
                        float y = this.size.y + ((this.height * 0.5f) + ((this.height * 0.5f) * percent));
                        return new Vector2(x, y);
                    }
                    case 2:
                    {
                        float percent = (temp - this.aRange) / this.aRange;
                        float x = this.size.x + ((this.width * 0.5f) + ((this.width * 0.5f) * percent));
                        float y = this.size.w - ((this.height * 0.5f) * percent);
                        return new Vector2(x, y);
                    }
                    case 3:
                    {
                        float percent = (temp - this.bRange) / this.aRange;
                        float x = this.size.z - ((this.width * 0.5f) * percent);
                        float y = this.size.w - ((this.height * 0.5f) + ((this.height * 0.5f) * percent));
                        return new Vector2(x, y);
                    }
                    case 4:
                    {
                        float percent = (temp - this.cRange) / this.aRange;
                        float x = this.size.x + ((this.width * 0.5f) - ((this.width * 0.5f) * percent));
                        float y = this.size.y + ((this.height * 0.5f) * percent);
                        return new Vector2(x, y);
                    }
                }
                break;
            }
        }
        return Vector2.one * -100f;
    }

    /// <summary>
    /// Stops the effect through EffectManager and stops Update from moving it; the fxGO reference
    /// is kept.
    /// </summary>
    public void HideGuideFx()
    {
        this.isInShowState = false;
        if (this.fxGO != null)
        {
            EffectManager.Instance.StopEffect(this.fxGO);
        }
    }

    public void Destroy()
    {
        this.HideGuideFx();
    }
}
