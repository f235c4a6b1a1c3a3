/*
 * Tracks the player's ship on a horizontally wrapping sea map and derives speed and a per-hour
 * motion vector from recent positions. SetMyLocation is the entry point: it stores each new
 * position in a 60-entry history, calls SetFuture to recompute speed and heading, draws route
 * segments and recentres the registered MapControls. GetFuture, speed and historyList expose the
 * results, and Invalidate repaints every control. Every access to the control list takes the same
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DHOAgent.Services
{
    class MapService
    {
        /// <summary>
        /// The map is NaviWidth units wide and wraps horizontally; NaviHalfWidth is the half width
        /// used to choose the shorter way around.
        /// </summary>
        internal static readonly int NaviWidth = 16384;
        internal static readonly int NaviHeight = 8192;
        internal static readonly int NaviHalfWidth = NaviWidth / 2;

        private AgentContext context = AgentContext.Instance;

        private List<MapControl> controlList;
        /// <summary>
        /// future is the projected motion in map units per hour, or PointF.Empty when no heading is
        /// available; futureEstimates holds the last three raw estimates used for smoothing.
        /// </summary>
        internal PointF future;
        internal PointF[] futureEstimates;
        /// <summary>
        /// The time stored on myLocation decides recentering in SetMyLocation; last is the end
        /// point of the most recent route segment.
        /// </summary>
        internal NaviPoint myLocation = NaviPoint.Empty;
        internal NaviPoint last = NaviPoint.Empty;
        internal SeaArea seaArea;
        internal int speed;
        internal List<NaviPoint> historyList;

        public MapService()
        {
            this.controlList = new List<MapControl>();
            this.futureEstimates = new PointF[3];
            this.historyList = new List<NaviPoint>();
        }

        public void AddControl(MapControl control)
        {
            lock (controlList)
            {
                controlList.Add(control);
            }
        }

        public void RemoveControl(MapControl control)
        {
            lock (controlList)
            {
                controlList.Remove(control);
            }
        }

        public PointF GetFuture()
        {
            return this.future;
        }

        /// <summary>
        /// Returns false and only refreshes the timestamp when the position is unchanged; returns
        /// true for a new position.
        /// </summary>
        public bool SetMyLocation(int x, int y, bool addHistory)
        {
            if (myLocation.x == x && myLocation.y == y)
            {
                myLocation.time = AgentApplication.currentTimeMills;
                return false;
            }

            NaviPoint point = new NaviPoint(x, y);

            if (addHistory)
            {
                this.historyList.Add(new NaviPoint(x, y));
                // The history keeps at most 60 entries, and the oldest is dropped first.
                if (this.historyList.Count > 60)
                {
                    this.historyList.RemoveAt(0);
                }

                this.SetFuture();

                // A segment is drawn only when an earlier point exists and the route option is
                // enabled.
                if (last != NaviPoint.Empty && context.option.mapShowRoutes)
                {
                    lock (controlList)
                    {
                        foreach (MapControl control in controlList)
                        {
                            control.DrawLine(this.last, point);
                        }
                    }
                }
                this.last = point;
            }
            else
            {
                // Positions that are not added to the history clear the heading.
                this.future = PointF.Empty;
            }

            lock (controlList)
            {
                foreach (MapControl control in controlList)
                {
                    // A control is recentred if it always follows, if no position time was ever
                    // recorded, or if the previous report is more than 600000 ms old. This test
                    // sees the previous myLocation, because it is replaced only afterwards.
                    if (control.myLocationAlways || myLocation.time == 0 || AgentApplication.currentTimeMills - myLocation.time > (10 * 60) * 1000)
                    {
                        control.SetCenterPoint(point.x, point.y);
                        control.Update();
                    }
                }
            }

            this.myLocation = new NaviPoint(x, y);

            return true;
        }

        /// <summary>
        /// Perpendicular distance from (x,y) to the line through (x1,y1) and (x2,y2), computed as
        /// the absolute cross product divided by the segment length. For a line from (0,0) to
        /// (10,0) and the point (5,3): |0·5 − 10·3| / 10 = 3.
        /// </summary>
        public float GetDistance(int x1, int y1, int x2, int y2, int x, int y)
        {
            int x21 = x2 - x1;
            int y21 = y2 - y1;
            if (x21 > NaviHalfWidth)
            {
                x21 -= NaviWidth;
            }
            int x1x = x - x1;
            if (x1x > NaviHalfWidth)
            {
                x1x -= NaviWidth;
            }
            return (float)(Math.Abs((y21 * x1x) - (x21 * (y - y1))) / Math.Sqrt(y21 * y21 + x21 * x21));
        }

        /// <summary>
        /// Both estimates need at least two history entries.
        /// </summary>
        public void SetFuture()
        {
            if (this.historyList.Count < 2)
            {
                this.future = PointF.Empty;
                return;
            }

            NaviPoint now;

            int e = this.historyList.Count - 1;
            now = this.historyList[e];

            NaviPoint prev = null;

            this.speed = 0;
            // Speed uses the oldest entry within 10 s of the newest one, and only if the two are
            // at most 20 s apart; otherwise speed stays 0.
            for (int i = e - 1; i >= 0; i--)
            {
                if (this.historyList[i].time + 10 * 1000 < now.time)
                {
                    break;
                }
                prev = this.historyList[i];
            }
            if (prev != null && now.time - prev.time <= 20 * 1000)
            {
                int dx = Math.Abs(now.x - prev.x);
                // An x gap of 100 or more is tried the other way around the map. For example,
                // 16380 and 5 give 16375 and then 9; if the gap is still 100 or more, the speed is
                // skipped.
                if (dx >= 100)
                {
                    dx = NaviWidth - dx;
                    if (dx >= 100)
                    {
                        dx = -1;
                    }
                }
                if (dx >= 0)
                {
                    double d = Math.Sqrt(dx * dx + (now.y - prev.y) * (now.y - prev.y));
                    // For example, 50 units in 5000 ms give 10000·50/5000 = 100, and 100/0.3029
                    // truncates to 330.
                    this.speed = (int)(10000 * d / (now.time - prev.time) / 0.3029);
                }
            }

            prev = null;

            // Walks back up to two minutes and keeps the earliest point i for which every history
            // point between i and the newest lies within 1.2 units of the line from i to the
            // newest. The walk stops at the first point that deviates. The entry just before the
            // newest always qualifies within the time window, because its inner loop is empty.
            for (int i = e - 1; i >= 0; i--)
            {
                if (this.historyList[i].time + 2 * 60 * 1000 < now.time)
                {
                    break;
                }
                int j = i + 1;
                for (; j < e; j++)
                {
                    float distance = GetDistance(this.historyList[i].x, this.historyList[i].y, now.x, now.y, this.historyList[j].x, this.historyList[j].y);
                    if (distance >= 1.2)
                    {
                        break;
                    }
                }
                if (j < e)
                {
                    break;
                }
                prev = this.historyList[i];
            }

            if (prev == null)
            {
                this.future = PointF.Empty;
                return;
            }

            int time = now.time - prev.time;

            // Wraps the x difference into −8192..8192 so that crossing the map edge counts the
            // short way.
            int dx2 = now.x - prev.x;
            if (dx2 > NaviHalfWidth)
            {
                dx2 -= NaviWidth;
            }
            else if (dx2 < -NaviHalfWidth)
            {
                dx2 += NaviWidth;
            }

            // Scales the motion to one hour. For example, 60000 ms and dx2 = 50 give 60·50 = 3000
            // units per hour.
            float x = 3600 * 1000 / (float)time * dx2;
            float y = 3600 * 1000 / (float)time * (now.y - prev.y); 

            // Shifts the new estimate in and averages all three once the two older slots are
            // non-empty; until then the raw estimate is used.
            this.futureEstimates[0] = this.futureEstimates[1];
            this.futureEstimates[1] = this.futureEstimates[2];
            this.futureEstimates[2] = new PointF(x, y);
            if (this.futureEstimates[0] != PointF.Empty && this.futureEstimates[1] != PointF.Empty)
            {
                x = (this.futureEstimates[0].X + this.futureEstimates[1].X + this.futureEstimates[2].X) / 3;
                y = (this.futureEstimates[0].Y + this.futureEstimates[1].Y + this.futureEstimates[2].Y) / 3;
            }

            this.future = new PointF(x, y);
        }

        internal void Invalidate()
        {
            lock (controlList)
            {
                foreach (MapControl control in controlList)
                {
                    control.Invalidate();
                }
            }
        }
    }
}
