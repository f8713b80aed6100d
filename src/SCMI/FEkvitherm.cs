/*
 * Edits a curve of outdoor temperature (AT) against EQ temperature, both in °C, by dragging points
 * on a chart. The constructor clamps each point from the settings into the fixed axis ranges and
 * adds that same object to the series. Mouse move drags the point that was hit, inside bounds from
 * GetMin and GetMax, and mouse up ends the drag. OK writes the series points back to the settings,
 * and Default puts back four preset points.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelnoZo.UsbDevices.SCMI
{
    public partial class FEkvitherm : Form
    {
        /// <summary>
        /// Index and point being dragged; -1 and null mean no drag is in progress.
        /// </summary>
        private int curIndex = -1;
        private DataPoint curPoint;

        private Series S1;
        private ChartArea CA;

        private SCMI03Settings m_Settings;

        public FEkvitherm(SCMI03Settings settings)
        {
            InitializeComponent();

            m_Settings = settings;

            CA = chart1.ChartAreas[0];
            CA.AxisX.Minimum = -25;
            CA.AxisX.Maximum = 30;

            CA.AxisY.Minimum = 15;
            CA.AxisY.Maximum = 60;

            CA.AxisX.Interval = 5;
            CA.AxisY.Interval = 5;

            S1 = chart1.Series[0];

            // Clamping changes the DataPoint objects held by the settings, not copies of them.
            foreach (DataPoint p in m_Settings.EkviPoints)
            {
                if(p.XValue < CA.AxisX.Minimum)
                {
                    p.XValue = CA.AxisX.Minimum;
                }
                if(p.XValue > CA.AxisX.Maximum)
                {
                    p.XValue = CA.AxisX.Maximum;
                }
                if(p.YValues[0] < CA.AxisY.Minimum)
                {
                    p.YValues[0] = CA.AxisY.Minimum;
                }
                if (p.YValues[0] > CA.AxisY.Maximum)
                {
                    p.YValues[0] = CA.AxisY.Maximum;
                }
                S1.Points.Add(p);
            }

            S1.ToolTip = "X = #VALX{0.#} °C, Y = #VALY{0.#} °C";
        }

        /// <summary>
        /// Lower corner of the box the point may move in: X above the previous point's X and Y
        /// above the next point's Y. With the defaults, index 1 (-5, 40) gets a minimum of (-20,
        /// 30).
        /// </summary>
        private DataPoint GetMin(int pointIndex)
        {
            if(pointIndex == 0)
            {
                return new DataPoint(CA.AxisX.Minimum, S1.Points[1].YValues[0]);
            }
            else if (pointIndex == S1.Points.Count - 1)
            {
                // The last point is bounded by the point at index 2, which is its neighbour only
                // when the series has four points.
                return new DataPoint(S1.Points[2].XValue, CA.AxisY.Minimum);
            }
            else
            {
                return new DataPoint(S1.Points[pointIndex - 1].XValue, S1.Points[pointIndex + 1].YValues[0]);
            }
        }

        /// <summary>
        /// Upper corner of the same box. For index 1 with the defaults this is (10, 45), so X stays
        /// in (-20, 10) and Y in (30, 45).
        /// </summary>
        private DataPoint GetMax(int pointIndex)
        {
            if (pointIndex == 0)
            {
                return new DataPoint(S1.Points[1].XValue, CA.AxisY.Maximum);
            }
            else if (pointIndex == S1.Points.Count - 1)
            {
                return new DataPoint(CA.AxisX.Maximum, S1.Points[2].YValues[0]);
            }
            else
            {
                return new DataPoint(S1.Points[pointIndex + 1].XValue, S1.Points[pointIndex - 1].YValues[0]);
            }
        }

        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button.HasFlag(MouseButtons.Left))
            {
                HitTestResult result = chart1.HitTest(e.X, e.Y);
                if (result.PointIndex >= 0)
                {
                    curIndex = result.PointIndex;
                    curPoint = S1.Points[curIndex];
                }

                // curPoint stays set after the first hit, so the drag goes on even when the cursor
                // leaves the marker.
                if (curPoint != null)
                {
                    try
                    {
                        double x = CA.AxisX.PixelPositionToValue(e.X);
                        double y = CA.AxisY.PixelPositionToValue(e.Y);

                        // The bounds are exclusive, so a point can never reach a neighbour's X or
                        // Y. Each axis is checked on its own.
                        if(x > GetMin(curIndex).XValue && x < GetMax(curIndex).XValue)
                        {
                            // Values are rounded to 0.1 °C, which matches the one decimal place in
                            // the labels.
                            curPoint.XValue = Math.Round(x, 1);
                        }
                        if(y > GetMin(curIndex).YValues[0] && y < GetMax(curIndex).YValues[0])
                        {
                            curPoint.YValues[0] = Math.Round(y, 1);
                        }
                    }
                    catch { }
                }
            }
        }

        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            curPoint = null;
            curIndex = -1;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The points are copied into a new list, and that list replaces the settings'
            // collection.
            List<DataPoint> list = new List<DataPoint>();
            foreach(DataPoint p in S1.Points)
            {
                list.Add(p);
            }

            m_Settings.EkviPoints = list;
        }

        private void btDefault_Click(object sender, EventArgs e)
        {
            // Preset curve: EQ falls from 45 to 20 as AT rises from -20 to 20.
            S1.Points.Clear();
            S1.Points.Add(new DataPoint(-20, 45));
            S1.Points.Add(new DataPoint(-5, 40));
            S1.Points.Add(new DataPoint(10, 30));
            S1.Points.Add(new DataPoint(20, 20));
        }
    }
}
