/*
 * Reacts to pointer movement over the chart control. It drags two horizontal limit lines and two
 * vertical marker lines, picks the cursor shape by hit-testing those lines and two rectangular
 * areas, and shows a tooltip with values for the bar or sample under the pointer. Work happens
 * only when the pointer position has changed, and each such move ends with a repaint request.
 * V_Line_Enable, H_Line_Enable and Style choose the path: marker dragging and cursor tests,
 * per-bar statistics for bar charts, or per-sample readings for other styles. State is shared with
 * the rest of the class through fields such as the drag flags, Chart_MouseUp, LineIndex, Cindex
 * and the running totals, counts and extremes, and data is read from ALMERO.MainForm.CyFile and
 * GFile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DralaTix
{
    public partial class Graph : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handles each MouseMove on the control. The four drag flags H_L1_MouseDown,
        /// H_L2_MouseDown, V_L1_MouseDown and V_L2_MouseDown are only ever cleared here, never set,
        /// so a drag must be started by other members of the class. Values computed here, such as
        /// the marker indexes, LineIndex, Cindex, Chart_MouseUp and the statistics fields, stay in
        /// fields after the event for the rest of the control to read.
        /// </summary>
        private void Graph_MouseMove(object sender, MouseEventArgs e)
        {
            // Events at the stored OldMousePostion are skipped entirely, including the repaint
            // request at the end. A pointer that stays on the same pixel therefore causes no hit
            // tests, no statistics and no tooltip work.
            if (OldMousePostion != e.Location)
            {
                // The new position is stored before any branch runs. The next event then compares
                // against this point even if a later step in this one throws.
                OldMousePostion = e.Location;
                {
                    // On this path the horizontal limit lines can be dragged only when the
                    // vertical markers are enabled as well. With V_Line_Enable off, the bar-chart
                    // branch further down carries its own copy of the same drag steps.
                    if (H_Line_Enable&&V_Line_Enable)
                    {
                        // While H_L1_MouseDown holds, every move clears Chart_MouseUp. This is a
                        // separate if from the second line's block, not an else if, so both limit
                        // lines move in one event if both flags are set.
                        if (H_L1_MouseDown == true)
                        {
                            Chart_MouseUp = false;
                            // The line moves only when the pointer is strictly between ChartPos.Y
                            // and ChartRange.Y, and both sides of & are always evaluated. Example:
                            // with ChartPos.Y 20 and ChartRange.Y 300, e.Y 150 moves the line,
                            // while exactly 20 or exactly 300 leaves it where it was.
                            if ((e.Y < ChartRange.Y) & (ChartPos.Y < e.Y))
                            {
                                // Only the Y coordinate follows the pointer. X stays pinned at the
                                // plot's left edge ChartPos.X, so the line keeps its horizontal
                                // start however the pointer drifts sideways.
                                H_Line1.Location = new Point(ChartPos.X, e.Location.Y);
                                // The repaint is requested right away so that the moved line is
                                // drawn. The closing Invalidate of the handler also covers this
                                // point.
                                this.Invalidate();
                            }
                            else
                            {
                                // Outside the band the drag stops only if the cursor is Default.
                                // On this path the cursor is set by the hit tests that run after
                                // the marker code, so this test reads the shape chosen on the
                                // previous move. While that shape is Hand, the line stays put and
                                // the drag goes on.
                                if (this.Cursor == Cursors.Default) { H_L1_MouseDown = false; }
                                // A repaint is requested even though the line did not move in this
                                // event.
                                this.Invalidate();
                            }
                            // Every visible series gets CA_H_Line1_Index with its own axis maximum,
                            // minimum and axis, in this fixed order ending with heart rate. The
                            // calls receive the pointer event rather than H_Line1, and they run
                            // even when the pointer is outside the plot and the line did not move.
                            if (Chart_Altitude.Visible == true)
                            { CA_H_Line1_Index(Chart_Altitude.YAxisMaximum, Chart_Altitude.YAxisMinimum, Chart_Altitude.YAxis, e); }
                            if (Chart_Calorie.Visible == true)
                            { CA_H_Line1_Index(Chart_Calorie.YAxisMaximum, Chart_Calorie.YAxisMinimum, Chart_Calorie.YAxis, e); }
                            if (Chart_Distance.Visible == true)
                            { CA_H_Line1_Index(Chart_Distance.YAxisMaximum, Chart_Distance.YAxisMinimum, Chart_Distance.YAxis, e); }
                            if (Chart_Temperture.Visible == true)
                            { CA_H_Line1_Index(Chart_Temperture.YAxisMaximum, Chart_Temperture.YAxisMinimum, Chart_Temperture.YAxis, e); }
                            if (Chart_Cadence.Visible == true)
                            { CA_H_Line1_Index(Chart_Cadence.YAxisMaximum, Chart_Cadence.YAxisMinimum, Chart_Cadence.YAxis, e); }
                            if (Chart_Speed.Visible == true)
                            { CA_H_Line1_Index(Chart_Speed.YAxisMaximum, Chart_Speed.YAxisMinimum, Chart_Speed.YAxis, e); }
                            if (Chart_HeartRate.Visible == true)
                            { CA_H_Line1_Index(Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, Chart_HeartRate.YAxis, e); }
                        }
                        // The same steps apply to the second limit line, with CA_H_Line2_Index.
                        if (H_L2_MouseDown == true)
                        {
                            // The second limit line follows the same flow, driven by
                            // H_L2_MouseDown and writing H_Line2, and it likewise clears
                            // Chart_MouseUp on every move while held.
                            Chart_MouseUp = false;
                            if ((e.Y < ChartRange.Y) & (ChartPos.Y < e.Y))
                            {
                                H_Line2.Location = new Point(ChartPos.X, e.Location.Y);
                                this.Invalidate();
                            }
                            else
                            {
                                // As with the first line, a Default cursor left by the previous
                                // move ends this drag once the pointer is outside the band between
                                // ChartPos.Y and ChartRange.Y.
                                if (this.Cursor == Cursors.Default) { H_L2_MouseDown = false; }
                                this.Invalidate();
                            }
                            // As for the first line, every visible series gets CA_H_Line2_Index in
                            // the fixed order ending with heart rate, and the calls run whether or
                            // not the line moved.
                            if (Chart_Altitude.Visible == true)
                            { CA_H_Line2_Index(Chart_Altitude.YAxisMaximum, Chart_Altitude.YAxisMinimum, Chart_Altitude.YAxis, e); }
                            if (Chart_Calorie.Visible == true)
                            { CA_H_Line2_Index(Chart_Calorie.YAxisMaximum, Chart_Calorie.YAxisMinimum, Chart_Calorie.YAxis, e); }
                            if (Chart_Distance.Visible == true)
                            { CA_H_Line2_Index(Chart_Distance.YAxisMaximum, Chart_Distance.YAxisMinimum, Chart_Distance.YAxis, e); }
                            if (Chart_Temperture.Visible == true)
                            { CA_H_Line2_Index(Chart_Temperture.YAxisMaximum, Chart_Temperture.YAxisMinimum, Chart_Temperture.YAxis, e); }
                            if (Chart_Cadence.Visible == true)
                            { CA_H_Line2_Index(Chart_Cadence.YAxisMaximum, Chart_Cadence.YAxisMinimum, Chart_Cadence.YAxis, e); }
                            if (Chart_Speed.Visible == true)
                            { CA_H_Line2_Index(Chart_Speed.YAxisMaximum, Chart_Speed.YAxisMinimum, Chart_Speed.YAxis, e); }
                            if (Chart_HeartRate.Visible == true)
                            { CA_H_Line2_Index(Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, Chart_HeartRate.YAxis, e); }
                        }
                    }
                    // Reached after the limit-line block when both flags are set, and on its own
                    // when only V_Line_Enable is set. The else of this if holds the tooltip paths
                    // for bar and other chart styles.
                    if (V_Line_Enable == true)
                    {
                        // Runs on every move on this path, before the marker code that reads
                        // MaxIndex, and even when no marker is held.
                        CA_MaxXIndex();
                        // Index arithmetic has two modes. When EoB < XStepWidth, the pixel offset is scaled
                        // by EoB / XStepWidth with rounding, so the index counts visible samples. Otherwise
                        // the index is the pixel offset itself, and it is scaled by EoB / XStepWidth only
                        // inside the MaxIndex cap.
                        if (V_L1_MouseDown == true)
                        {
                            // Cleared on each move while the first marker is held. Only the clamps
                            // in the outside-the-plot branch set it back to true.
                            Chart_MouseUp = false;
                            // Strictly inside the plot's horizontal span, ChartPos.X < e.X <
                            // ChartRange.X, with both sides of & evaluated. Example: with
                            // ChartPos.X 40 and ChartRange.X 640, e.X 41 counts as inside while 40
                            // and 640 do not.
                            if (e.Location.X < ChartRange.X & ChartPos.X < e.X)
                            {
                                // Inside the span the marker follows the pointer pixel by pixel
                                // and is not snapped to any xLPos entry. Snapping happens only
                                // after the pointer leaves the span.
                                V_Line1.Location = new Point(e.Location.X, ChartPos.Y);
                                if (EoB < XStepWidth)
                                {
                                    // Adding XStepWidth / 2 before dividing by XStepWidth rounds to the nearest
                                    // index instead of truncating. Example: an offset of 7 px with
                                    // EoB 2 and XStepWidth 5 gives (14 + XStepWidth / 2) / 5 = 3, where 14 / 5 alone
                                    // gives 2.
                                    V_Line1_Index = ((V_Line1.X - ChartPos.X) * EoB + XStepWidth / 2) / XStepWidth;
                                }
                                else
                                {
                                    V_Line1_Index = (V_Line1.X - ChartPos.X);
                                }
                            }
                            else
                            {
                                // Outside the span the marker was not moved in this event. Its
                                // index is therefore recomputed from its last X, then clamped, and
                                // the marker is placed on the matching xLPos entry.
                                if (EoB < XStepWidth)
                                {
                                    V_Line1_Index = ((V_Line1.X - ChartPos.X) * EoB + XStepWidth / 2) / XStepWidth;
                                    // Leaving on the left pins the index to 0 and sets
                                    // Chart_MouseUp, whatever the last position was. Leaving on
                                    // the right keeps the last index. A pointer exactly at
                                    // ChartPos.X is neither inside nor left of the plot, so it
                                    // also keeps the last index.
                                    if (V_Line1_Index < 0 || ChartPos.X > e.X) { V_Line1_Index = 0; Chart_MouseUp = true; }
                                    // Clamps to the last XLPos entry. Example: with XLPos.Count
                                    // 200, an index of 250 becomes 199, and an index of exactly
                                    // 199 is set to 199 again, which changes nothing.
                                    if (V_Line1_Index >= XLPos.Count - 1) { V_Line1_Index = XLPos.Count - 1; }
                                    // Caps the index so that, with the scroll offset hScroll.Value
                                    // * EoB added, it does not reach past MaxIndex. Example:
                                    // MaxIndex 50, hScroll.Value 4 and EoB 10 give an offset of
                                    // 40, so an index of 12 (total 52) drops to 10. It runs after
                                    // the XLPos clamp and can lower that result further.
                                    if ((V_Line1_Index + (hScroll.Value * EoB)) >= MaxIndex) { V_Line1_Index = MaxIndex - hScroll.Value * EoB; }
                                    // The marker is placed at the plot's left edge plus the stored
                                    // xLPos value for the clamped index, converted to int. On the
                                    // next outside move the index is recomputed from this snapped
                                    // X.
                                    V_Line1.X = ChartPos.X + (int)xLPos[V_Line1_Index];
                                }
                                else
                                {
                                    V_Line1_Index = (V_Line1.X - ChartPos.X);
                                    // The same left-edge and count clamps as in the other mode,
                                    // here applied to the raw pixel index.
                                    if (V_Line1_Index < 0 || ChartPos.X > e.X) { V_Line1_Index = 0; Chart_MouseUp = true; }
                                    if (V_Line1_Index >= XLPos.Count - 1) { V_Line1_Index = XLPos.Count - 1; }
                                    // The index is in pixels here. index * EoB / XStepWidth turns it into
                                    // visible samples before the scroll offset is added, and the
                                    // cap turns the limit back into pixels. Example: EoB 10, XStepWidth 5,
                                    // hScroll.Value 2 and MaxIndex 30 give a cap of (30 - 20 + 1)
                                    // * 5 / 10 = 5, and 5 * 10 / 5 + 20 = 30 is no longer above
                                    // MaxIndex.
                                    if ((V_Line1_Index * EoB / XStepWidth) + (hScroll.Value * EoB) > MaxIndex) { V_Line1_Index = ((MaxIndex - hScroll.Value * EoB) + 1) * XStepWidth / EoB; }
                                    // In this mode xLPos is read at twice the pixel index. The EoB
                                    // < XStepWidth branch reads it at the index itself.
                                    V_Line1.X = ChartPos.X + (int)xLPos[V_Line1_Index * 2];
                                }
                                // The drag ends only when the pointer is outside the span and the
                                // cursor left by the previous move's hit tests is Default. Inside
                                // the span the drag always continues, whatever the cursor.
                                if (this.Cursor == Cursors.Default) { V_L1_MouseDown = false; }
                            }
                        }

                        else if (V_L2_MouseDown == true)
                        {
                            // The second marker is handled only when the first is not held,
                            // because this is an else if. At most one marker moves per event.
                            Chart_MouseUp = false;
                            if (e.Location.X < ChartRange.X & ChartPos.X < e.X)
                            {
                                // Inside the span the second marker tracks the pointer exactly
                                // like the first one and is not snapped.
                                V_Line2.Location = new Point(e.Location.X, ChartPos.Y);
                                if (EoB < XStepWidth)
                                {
                                    // Same rounded sample-count arithmetic as for the first marker
                                    // when EoB < XStepWidth. Otherwise the next branch uses the
                                    // raw pixel offset.
                                    V_Line2_Index = ((V_Line2.X - ChartPos.X) * EoB + XStepWidth / 2) / XStepWidth;
                                }
                                else
                                {
                                    V_Line2_Index = V_Line2.X - ChartPos.X;
                                }
                            }
                            else
                            {
                                if (EoB < XStepWidth)
                                {
                                    // Outside the span the second marker's index is rebuilt from
                                    // its last X, then clamped. Unlike the first marker, every
                                    // clamp here that changes the index beyond the left edge also
                                    // sets Chart_MouseUp.
                                    V_Line2_Index = ((V_Line2.X - ChartPos.X) * EoB + XStepWidth / 2) / XStepWidth;
                                    if (V_Line2_Index < 0 || ChartPos.X > e.X) { V_Line2_Index = 0; Chart_MouseUp = true; }
                                    // This count clamp triggers only when the index is above the
                                    // last XLPos entry. An index equal to XLPos.Count - 1 is left
                                    // as it is.
                                    if (V_Line2_Index > XLPos.Count - 1) { V_Line2_Index = XLPos.Count - 1; }
                                    // The same MaxIndex cap as for the first marker, but it also
                                    // sets Chart_MouseUp. Example: MaxIndex 30, hScroll.Value 2
                                    // and EoB 5 give an offset of 10, so index 25 (total 35)
                                    // becomes 20.
                                    if ((V_Line2_Index + hScroll.Value * EoB) > MaxIndex) { V_Line2_Index = MaxIndex - hScroll.Value * EoB; Chart_MouseUp = true; }
                                    // The marker is placed on the xLPos entry for the clamped
                                    // index, as for the first marker in this mode.
                                    V_Line2.X = ChartPos.X + (int)xLPos[V_Line2_Index];
                                }
                                else
                                {
                                    V_Line2_Index = ((V_Line2.X - ChartPos.X));
                                    if (V_Line2_Index < 0 || ChartPos.X > e.X) { V_Line2_Index = 0; Chart_MouseUp = true; }
                                    // In pixel mode, reaching the last XLPos entry clamps the
                                    // index and also sets Chart_MouseUp.
                                    if (V_Line2_Index >= XLPos.Count - 1) { V_Line2_Index = XLPos.Count - 1; Chart_MouseUp = true; }
                                    // The same pixel-to-sample cap as for the first marker,
                                    // converting the limit back into pixels, here also setting
                                    // Chart_MouseUp.
                                    if ((V_Line2_Index * EoB / XStepWidth) + (hScroll.Value * EoB) > MaxIndex) { V_Line2_Index = ((MaxIndex - hScroll.Value * EoB) + 1) * XStepWidth / EoB; Chart_MouseUp = true; }
                                    // As for the first marker in pixel mode, xLPos is read at
                                    // twice the pixel index.
                                    V_Line2.X = ChartPos.X + (int)xLPos[V_Line2_Index * 2];
                                }
                                // The second marker's drag ends when the pointer is outside the
                                // span and the cursor from the previous move is anything other
                                // than Hand. In this method the cursor is only ever set to Hand or
                                // Default.
                                if (this.Cursor != Cursors.Hand) { V_L2_MouseDown = false; }
                            }
                        }
                        // Cursor hit tests run in order and the first match wins: near either
                        // limit line, inside the L1–R1 or L2–R2 area, then near either marker. Any
                        // match gives Hand and no match gives Default. Because this runs after the
                        // drag code, a drag's Default test sees the result only on the next move.
                        if (H_Line_Enable==true)
                        {
                            // Example: H_Line1.Y 100 and RHeight 5 give a band from 96 to 104,
                            // strict at both ends. Horizontally e.X must be above ChartPos.X and
                            // below ChartRange.X + RWidth, so the band reaches RWidth past the
                            // plot's right edge.
                            if (e.Location.Y > H_Line1.Y - RHeight && e.Location.Y < H_Line1.Y + RHeight && e.X > ChartPos.X && e.X < ChartRange.X + RWidth)
                            { this.Cursor = Cursors.Hand; }
                            else if (e.Location.Y > H_Line2.Y - RHeight & e.Location.Y < H_Line2.Y + RHeight & e.X > ChartPos.X & e.X < ChartRange.X + RWidth)
                            { this.Cursor = Cursors.Hand; }
                            else if (e.Location.X > L1.X & e.Location.X < R1.X & e.Location.Y > L1.Y & e.Location.Y < R1.Y || e.Location.X > L2.X & e.Location.X < R2.X & e.Location.Y > L2.Y & e.Location.Y < R2.Y)
                            { this.Cursor = Cursors.Hand; }
                            else if (e.Location.X > V_Line1.X - 4 & e.Location.X < V_Line1.X + 4)
                            { this.Cursor = Cursors.Hand; }
                            else if (e.Location.X > V_Line2.X - 4 & e.Location.X < V_Line2.X + 4)
                            { this.Cursor = Cursors.Hand; }
                            else { this.Cursor = Cursors.Default; }
                        }
                        else
                        {
                            // & binds tighter than ||, so this reads as inside the L1–R1 area or
                            // inside the L2–R2 area, with every bound strict. The marker bands
                            // below are strict as well: within 3 px of either line.
                            if (e.Location.X > L1.X & e.Location.X < R1.X & e.Location.Y > L1.Y & e.Location.Y < R1.Y || e.Location.X > L2.X & e.Location.X < R2.X & e.Location.Y > L2.Y & e.Location.Y < R2.Y)
                            { this.Cursor = Cursors.Hand; }
                            else if (e.Location.X > V_Line1.X - 4 & e.Location.X < V_Line1.X + 4)
                            { this.Cursor = Cursors.Hand; }
                            else if (e.Location.X > V_Line2.X - 4 & e.Location.X < V_Line2.X + 4)
                            { this.Cursor = Cursors.Hand; }
                            else { this.Cursor = Cursors.Default; }
                        }
                    }
                    else
                    {
                        // With V_Line_Enable off, bar charts get per-bar statistics in their
                        // tooltip and every other style gets per-sample readings. Both bodies
                        // catch any exception and then only hide the tooltip.
                        if (Style == ChartStyles.Bar)
                        {
                            // Any exception in this block is swallowed by the catch at its end,
                            // which hides the tooltip. This includes a null SelectedItem in the
                            // time-base list, which throws on ToString.
                            try
                            {
                                // Here the hit tests run before the drag code, so the Default test
                                // that ends a limit-line drag sees the cursor chosen for this same
                                // event. Only the two limit lines and the two areas are tested,
                                // and the markers play no part.
                                if (H_Line_Enable==true)
                                {
                                    if (e.Location.Y > H_Line1.Y - RHeight && e.Location.Y < H_Line1.Y + RHeight && e.X > ChartPos.X && e.X < ChartRange.X + RWidth)
                                    { this.Cursor = Cursors.Hand; }
                                    else if (e.Location.Y > H_Line2.Y - RHeight & e.Location.Y < H_Line2.Y + RHeight & e.X > ChartPos.X & e.X < ChartRange.X + RWidth)
                                    { this.Cursor = Cursors.Hand; }
                                    else if (e.Location.X > L1.X & e.Location.X < R1.X & e.Location.Y > L1.Y & e.Location.Y < R1.Y || e.Location.X > L2.X & e.Location.X < R2.X & e.Location.Y > L2.Y & e.Location.Y < R2.Y)
                                    { this.Cursor = Cursors.Hand; }
                                    else { this.Cursor = Cursors.Default; }
                                    // Repeats the limit-line drag steps of the marker path. The
                                    // test for a Default cursor now uses the shape set just above.
                                    if (H_L1_MouseDown == true)
                                    {
                                        Chart_MouseUp = false;
                                        // The same strict band between ChartPos.Y and ChartRange.Y
                                        // as on the marker path, with both sides of & evaluated.
                                        if ((e.Y < ChartRange.Y) & (ChartPos.Y < e.Y))
                                        {
                                            H_Line1.Location = new Point(ChartPos.X, e.Location.Y);
                                            this.Invalidate();
                                        }
                                        else
                                        {
                                            // Because the cursor was set just above, the drag ends
                                            // on the same move that takes the pointer out of the
                                            // band and away from every hit area.
                                            if (this.Cursor == Cursors.Default) { H_L1_MouseDown = false; }
                                            this.Invalidate();
                                        }
                                        // Every visible series gets CA_H_Line1_Index in the same
                                        // fixed order as on the marker path, whether or not the
                                        // line moved.
                                        if (Chart_Altitude.Visible == true)
                                        { CA_H_Line1_Index(Chart_Altitude.YAxisMaximum, Chart_Altitude.YAxisMinimum, Chart_Altitude.YAxis, e); }
                                        if (Chart_Calorie.Visible == true)
                                        { CA_H_Line1_Index(Chart_Calorie.YAxisMaximum, Chart_Calorie.YAxisMinimum, Chart_Calorie.YAxis, e); }
                                        if (Chart_Distance.Visible == true)
                                        { CA_H_Line1_Index(Chart_Distance.YAxisMaximum, Chart_Distance.YAxisMinimum, Chart_Distance.YAxis, e); }
                                        if (Chart_Temperture.Visible == true)
                                        { CA_H_Line1_Index(Chart_Temperture.YAxisMaximum, Chart_Temperture.YAxisMinimum, Chart_Temperture.YAxis, e); }
                                        if (Chart_Cadence.Visible == true)
                                        { CA_H_Line1_Index(Chart_Cadence.YAxisMaximum, Chart_Cadence.YAxisMinimum, Chart_Cadence.YAxis, e); }
                                        if (Chart_Speed.Visible == true)
                                        { CA_H_Line1_Index(Chart_Speed.YAxisMaximum, Chart_Speed.YAxisMinimum, Chart_Speed.YAxis, e); }
                                        if (Chart_HeartRate.Visible == true)
                                        { CA_H_Line1_Index(Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, Chart_HeartRate.YAxis, e); }
                                    }
                                    // The second limit line follows the same steps independently
                                    // of the first, so both can move in one event.
                                    if (H_L2_MouseDown == true)
                                    {
                                        Chart_MouseUp = false;
                                        if ((e.Y < ChartRange.Y) & (ChartPos.Y < e.Y))
                                        {
                                            H_Line2.Location = new Point(ChartPos.X, e.Location.Y);
                                            this.Invalidate();
                                        }
                                        else
                                        {
                                            if (this.Cursor == Cursors.Default) { H_L2_MouseDown = false; }
                                            this.Invalidate();
                                        }
                                        if (Chart_Altitude.Visible == true)
                                        { CA_H_Line2_Index(Chart_Altitude.YAxisMaximum, Chart_Altitude.YAxisMinimum, Chart_Altitude.YAxis, e); }
                                        if (Chart_Calorie.Visible == true)
                                        { CA_H_Line2_Index(Chart_Calorie.YAxisMaximum, Chart_Calorie.YAxisMinimum, Chart_Calorie.YAxis, e); }
                                        if (Chart_Distance.Visible == true)
                                        { CA_H_Line2_Index(Chart_Distance.YAxisMaximum, Chart_Distance.YAxisMinimum, Chart_Distance.YAxis, e); }
                                        if (Chart_Temperture.Visible == true)
                                        { CA_H_Line2_Index(Chart_Temperture.YAxisMaximum, Chart_Temperture.YAxisMinimum, Chart_Temperture.YAxis, e); }
                                        if (Chart_Cadence.Visible == true)
                                        { CA_H_Line2_Index(Chart_Cadence.YAxisMaximum, Chart_Cadence.YAxisMinimum, Chart_Cadence.YAxis, e); }
                                        if (Chart_Speed.Visible == true)
                                        { CA_H_Line2_Index(Chart_Speed.YAxisMaximum, Chart_Speed.YAxisMinimum, Chart_Speed.YAxis, e); }
                                        if (Chart_HeartRate.Visible == true)
                                        { CA_H_Line2_Index(Chart_HeartRate.YAxisMaximum, Chart_HeartRate.YAxisMinimum, Chart_HeartRate.YAxis, e); }
                                    }
                                }

                                // Bar tooltips appear only while the pointer is strictly inside
                                // the rectangle that starts at ChartPos and measures ChartWidth by
                                // ChartHeight.
                                if (e.Location.Y > ChartPos.Y && e.Location.Y < (ChartPos.Y + ChartHeight) && e.Location.X < (ChartPos.X + ChartWidth) && e.Location.X > ChartPos.X)
                                {
                                    // Bar pitch in pixels, kept as float so that a width not
                                    // divisible by the step count keeps its fraction. Example:
                                    // ChartWidth 405 and ChartXSteps 10 give 40.5. With
                                    // ChartXSteps 0 the float division gives Infinity, and then no
                                    // position passes the hit test below, because MouseLocation /
                                    // xSpacing - 1 is -1.
                                    float xSpacing = (float)ChartWidth / (float)ChartXSteps;
                                    // The added 4 px moves every hit zone 4 px to the left of the
                                    // bar grid. Example: with a pitch of 40, the zone for the
                                    // second grid line covers pointer offsets 76 to just under 86
                                    // rather than 80 to 90.
                                    float MouseLocation = e.X - ChartPos.X + 4;
                                    String toolTarValueStr = "";
                                    int total = 0;
                                    // Every total, count and extreme is reset on each move, so
                                    // each tooltip starts from zero. The series blocks below all
                                    // add into these same fields during one event.
                                    TotalAltitude = 0; TotalCadence = 0; TotalDistance = 0; TotalTemperture = 0; TotalTripClmb = 0; TotalHR = 0; TotalSP = 0;
                                    AltitudeCount = 0; TempertureCount = 0; CadCount = 0; SPCount = 0; HRCount = 0; DistCount = 0; HiCount = 0; AvgSpeed = 0; LoCount = 0; TargetCount = 0; TripClmbCount = 0;
                                    // Extremes start at 0, which the series loops treat as unset.
                                    // A maximum rises on the first value above 0, and a minimum of
                                    // 0 is replaced by the next sample.
                                    MaxHR = 0; MinHR = 0; MaxSpeed = 0; MinSpeed = 0; MaxCadence = 0; MinCadence = 0; MaxIncDistance = 0; MinIncDistance = 0; MaxAltitude = 0; MinAltitude = 0; MaxTemperture = 0; MinTemperture = 0;
                                    // A bar is hit only in the first quarter of each pitch and
                                    // only beyond the first pitch. Example: with xSpacing 40, a
                                    // pointer 81 px into the plot gives MouseLocation 85; 85 % 40
                                    // = 5 is below 10 and 85 / 40 - 1 = 1.125 is above 0, so a bar
                                    // is hit.
                                    if (MouseLocation % xSpacing < xSpacing / 4 && MouseLocation / xSpacing - 1 > 0)
                                    {
                                        // Continuing the example, (int)(85 / 40) - 1 = 1. The
                                        // first zone that can be hit, with MouseLocation just
                                        // above 40, gives LineIndex 0.
                                        LineIndex = (int)(MouseLocation / xSpacing) - 1;
                                        // Column bars scroll one per hScroll step, without the EoB
                                        // factor used by the sample view, from the range's first
                                        // entry. Negative indexes are pinned to 0.
                                        Cindex = AnlFirst[(int)XBas] + hScroll.Value + LineIndex;
                                        if (Cindex < 0) { Cindex = 0; }
                                        this.Cursor = Cursors.Hand;
                                        // Dispatches on the text of the selected time base. A
                                        // selection that matches no case leaves the tooltip text
                                        // empty, and the placement and Show after the switch still
                                        // run.
                                        switch (LB_TimeBas.SelectedItem.ToString())
                                        {
                                            case "File":
                                                // File mode turns limit lines on and the other modes
                                                // turn them off. This same hover therefore changes
                                                // whether H_Line_Enable gates limit-line dragging
                                                // and zone counting, both in this event and in later
                                                // ones.
                                                H_Line_Enable = true;
                                                // Past the last bar the tooltip is hidden and the
                                                // cursor reset before the switch is left.
                                                if ((hScroll.Value + LineIndex) >= Chart_Speed.Anl.Length) { toolTip1.Hide(this); this.Cursor = Cursors.Default; break; }
                                                else
                                                {
                                                    // The bar's file is taken from
                                                    // ALMERO.MainForm.CyFile.F at Cindex, and every
                                                    // per-sample statistic below is recomputed from its
                                                    // Data list on each hover.
                                                    CYData.CYFile barFile = ALMERO.MainForm.CyFile.F[Cindex];
                                                    if (Chart_HeartRate.Visible == true)
                                                    {
                                                        // Heart rate resets its own average and extremes
                                                        // again here, next to the reset done for all series
                                                        // above.
                                                        AvgHR = 0; MaxHR = 0; MinHR = 0; TotalHR = 0;
                                                        // Walks every sample of the bar's file. With an
                                                        // empty Data list the loop does nothing and HRCount
                                                        // stays 0.
                                                        for (int i = 0; i < barFile.Data.Count; i++)
                                                        {
                                                            CYData.VData sampleData = barFile.Data[i];
                                                            if (Chart_HeartRate.Visible == true)
                                                            {
                                                                // Samples with a pulse of 0 or 255 are skipped
                                                                // entirely. They add nothing to the total, the
                                                                // count, the extremes or the zone counters.
                                                                if (barFile.Data[i].Pulse != 0 && barFile.Data[i].Pulse != 255)
                                                                {
                                                                    TotalHR = TotalHR + barFile.Data[i].Pulse; HRCount++;
                                                                    if (MaxHR < sampleData.Pulse) { MaxHR = sampleData.Pulse; }
                                                                    // MinHR starts at 0, and any value below 30 counts
                                                                    // as not yet set, so the first valid pulse always
                                                                    // becomes the minimum. Example: pulses 0, 140 and
                                                                    // 120 give MinHR 140 after the second sample (0 is
                                                                    // skipped) and 120 after the third.
                                                                    if (MinHR > sampleData.Pulse || MinHR < 30) { MinHR = sampleData.Pulse; }
                                                                    if (H_Line_Enable == true)
                                                                    {
                                                                        // Zones are counted only while limit lines are on,
                                                                        // and the target zone includes both limits. Example:
                                                                        // HiLimit 160 and LoLimit 120 count 160 and 120 as
                                                                        // target, 161 as high and 119 as low. Every series
                                                                        // below classifies its values the same way.
                                                                        if (sampleData.Pulse > HiLimit) { HiCount++; }
                                                                        else if (sampleData.Pulse < LoLimit) { LoCount++; }
                                                                        else { TargetCount++; }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // The average, zone split and target times are
                                                        // derived only when at least one pulse was counted.
                                                        // Otherwise AvgHR stays 0 and total keeps 0 from the
                                                        // reset.
                                                        if (HRCount > 0)
                                                        {
                                                            // The quotient is cast to byte, which drops any
                                                            // fraction. Example: a total of 1455 over 10 samples
                                                            // gives 145.
                                                            AvgHR = (byte)(TotalHR / HRCount);
                                                            total = HiCount + LoCount + TargetCount;
                                                            if (total != 0)
                                                            { int HighPie = 360 * HiCount / total; int TargetPie = 360 * TargetCount / total; int LowPie = 360 * LoCount / total; }
                                                            // CA_TargetTime runs before the tooltip text that
                                                            // reads TargetTime, BelowTime and AboveTime is
                                                            // built.
                                                            CA_TargetTime();
                                                        }
                                                        // The tooltip text is replaced, not appended. When
                                                        // several series are visible, the last visible block
                                                        // in the order heart rate, altitude, speed,
                                                        // temperature, distance, cadence decides the text,
                                                        // while the zone counters add up over all of them.
                                                        if (H_Line_Enable == true)
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Heart Rate : " + AvgHR + " BPM" + "\nMax Heart Rate : " + MaxHR + " BPM" + "\nMini Heart Rate : " + MinHR + " BPM" + "\n\nHigh Limit = " + HiLimit + " BPM" + "\nLow Limit = " + LoLimit + " BPM" + "\n\nTime in Target Zone = " + TargetTime.TimeOfDay + "\nTime Below Target Zone = " + BelowTime.TimeOfDay + "\nTime Above Target Zone = " + AboveTime.TimeOfDay; }
                                                        else
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Heart Rate : " + AvgHR + " BPM" + "\nMax Heart Rate : " + MaxHR + " BPM" + "\nMini Heart Rate : " + MinHR + " BPM"; }
                                                    }
                                                    // The whole altitude loop sits in a try whose empty
                                                    // catch keeps whatever was summed before a failure
                                                    // and then carries on with the averages.
                                                    if (Chart_Altitude.Visible == true)
                                                    {
                                                        try
                                                        {
                                                            for (int i = 0; i < barFile.Data.Count; i++)
                                                            {
                                                                CYData.VData sampleData = barFile.Data[i];
                                                                if (Chart_Altitude.Visible == true)
                                                                {
                                                                    // KmorMile 0 reads the metre fields Altitude and
                                                                    // TripClimb. Any other value reads AltitudeFt and
                                                                    // TripClimbFt.
                                                                    if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                                    {
                                                                        TotalAltitude = TotalAltitude + barFile.Data[i].Altitude; AltitudeCount++;
                                                                        if (MaxAltitude < sampleData.Altitude) { MaxAltitude = sampleData.Altitude; }
                                                                        // As with the other minimums, 0 means unset, so a
                                                                        // zero altitude is replaced by the next sample.
                                                                        // Example: altitudes 0, 12 and 8 give a minimum of
                                                                        // 0, then 12, then 8.
                                                                        if (MinAltitude > sampleData.Altitude || MinAltitude == 0) { MinAltitude = sampleData.Altitude; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (sampleData.Altitude > HiLimit) { HiCount++; }
                                                                            else if (sampleData.Altitude < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                        // Only samples with a nonzero TripClimb add to the
                                                                        // climb total and its count. Altitude itself is
                                                                        // summed for every sample, zero or not.
                                                                        if (barFile.Data[i].TripClimb != 0)
                                                                        { TotalTripClmb = TotalTripClmb + barFile.Data[i].TripClimb; TripClmbCount++; }
                                                                    }
                                                                    else
                                                                    {
                                                                        TotalAltitude = TotalAltitude + barFile.Data[i].AltitudeFt; AltitudeCount++;
                                                                        if (MaxAltitude < sampleData.AltitudeFt) { MaxAltitude = sampleData.AltitudeFt; }
                                                                        if (MinAltitude > sampleData.AltitudeFt || MinAltitude == 0) { MinAltitude = sampleData.AltitudeFt; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (sampleData.AltitudeFt > HiLimit) { HiCount++; }
                                                                            else if (sampleData.AltitudeFt < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                        if (barFile.Data[i].TripClimbFt != 0)
                                                                        { TotalTripClmb = barFile.TripClimbF; TripClmbCount++; }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        catch { }
                                                        // The average divides by every sample counted in the
                                                        // loop, zero altitudes included.
                                                        AvgAltitude = TotalAltitude / AltitudeCount;
                                                        // Example: TotalTripClmb 100 over 20 samples gives
                                                        // 100 * 60 / 20 / 5 = 60. The operands are float, so
                                                        // a zero count gives Infinity or NaN rather than an
                                                        // exception.
                                                        AvgTripClmb = (float)TotalTripClmb * 60 / (float)TripClmbCount / 5;
                                                        // total now also holds any zone counts from the
                                                        // heart-rate block if that block ran, because the
                                                        // counters are shared.
                                                        total = HiCount + LoCount + TargetCount;
                                                        if (total != 0)
                                                        { int HighPie = 360 * HiCount / total; int TargetPie = 360 * TargetCount / total; int LowPie = 360 * LoCount / total; }
                                                        CA_TargetTime();
                                                        // The unit follows the same KmorMile test as the
                                                        // loop: metres at 0, feet otherwise.
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { unit = " M"; }
                                                        else { unit = " Ft"; }
                                                        // The trip climb line shows TotalTripClmb, not the
                                                        // AvgTripClmb computed above.
                                                        if (H_Line_Enable == true)
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Altitude = " + AvgAltitude + unit + "\nMax Altitude = " + MaxAltitude + unit + "\nMin Altitude = " + MinAltitude + unit + "\nTrip Clmb = " + TotalTripClmb + unit + "\n\nHigh Limit = " + HiLimit + unit + "\nLow Limit = " + LoLimit + unit + "\n\nTime in Target Zone = " + TargetTime.TimeOfDay + "\nTime below Target Zone = " + BelowTime.TimeOfDay + "\nTime above Target Zone = " + AboveTime.TimeOfDay; }
                                                        else { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Altitude = " + AvgAltitude + unit + "\nMax Altitude = " + MaxAltitude + unit + "\nMin Altitude = " + MinAltitude + unit + "\nTrip Clmb = " + TotalTripClmb + unit; }
                                                    }
                                                    if (Chart_Speed.Visible == true)
                                                    {
                                                        // Speed follows the altitude pattern, with Speed or
                                                        // SpeedML chosen by KmorMile.
                                                        for (int i = 0; i < barFile.Data.Count; i++)
                                                        {
                                                            CYData.VData sampleData = barFile.Data[i];
                                                            if (Chart_Speed.Visible == true)
                                                            {
                                                                if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                                {
                                                                    // Zero speeds are skipped: they do not lower the
                                                                    // minimum, count toward the average or fall into a
                                                                    // zone.
                                                                    if (barFile.Data[i].Speed != 0)
                                                                    {
                                                                        TotalSP = TotalSP + barFile.Data[i].Speed; SPCount++;
                                                                        if (MaxSpeed < sampleData.Speed) { MaxSpeed = sampleData.Speed; }
                                                                        if (MinSpeed > sampleData.Speed || MinSpeed == 0) { MinSpeed = sampleData.Speed; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (sampleData.Speed > HiLimit) { HiCount++; }
                                                                            else if (sampleData.Speed < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Zero SpeedML samples are skipped in the same way
                                                                    // in the mile branch.
                                                                    if (barFile.Data[i].SpeedML != 0)
                                                                    {
                                                                        TotalSP = TotalSP + barFile.Data[i].SpeedML; SPCount++;
                                                                        if (MaxSpeed < sampleData.SpeedML) { MaxSpeed = sampleData.SpeedML; }
                                                                        if (MinSpeed > sampleData.SpeedML || MinSpeed == 0) { MinSpeed = sampleData.SpeedML; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (sampleData.SpeedML > HiLimit) { HiCount++; }
                                                                            else if (sampleData.SpeedML < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Guarded against an empty count, so a bar with only
                                                        // zero speeds shows 0 for the average as well as for
                                                        // both extremes.
                                                        if (SPCount > 0)
                                                        { AvgSpeed = TotalSP / SPCount; }
                                                        else { AvgSpeed = 0; }
                                                        total = HiCount + LoCount + TargetCount;
                                                        if (total != 0)
                                                        { int HighPie = 360 * HiCount / total; int TargetPie = 360 * TargetCount / total; int LowPie = 360 * LoCount / total; }
                                                        CA_TargetTime();
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { unit = " Km/h"; }
                                                        else { unit = " Mile/h"; }
                                                        // Speeds are printed with one decimal. Example: an
                                                        // AvgSpeed of 23.46 prints as 23.5.
                                                        if (H_Line_Enable == true)
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Speed = " + AvgSpeed.ToString("F1") + unit + "\nMax Speed = " + MaxSpeed.ToString("F1") + unit + "\nMin Speed = " + MinSpeed.ToString("F1") + unit + "\n\nHigh Limit = " + HiLimit + unit + "\nLow Limit = " + LoLimit + unit + "\n\nTime in Target Zone = " + TargetTime.TimeOfDay + "\nTime below Target Zone = " + BelowTime.TimeOfDay + "\nTime above Target Zone = " + AboveTime.TimeOfDay; }
                                                        else
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Speed = " + AvgSpeed.ToString("F1") + unit + "\nMax Speed = " + MaxSpeed.ToString("F1") + unit + "\nMin Speed = " + MinSpeed.ToString("F1") + unit; }
                                                    }
                                                    if (Chart_Temperture.Visible == true)
                                                    {
                                                        // Temperature readings add into TotalTemperture and
                                                        // TempertureCount, and each series' zone counts join
                                                        // the shared counters.
                                                        for (int i = 0; i < barFile.Data.Count; i++)
                                                        {
                                                            CYData.VData sampleData = barFile.Data[i];
                                                            if (Chart_Temperture.Visible == true)
                                                            {
                                                                // CorF selects Celsius at 0 and Fahrenheit
                                                                // otherwise. In both units a reading of exactly 0 is
                                                                // skipped like a missing one.
                                                                if (ALMERO.MainForm.DevInfos.CorF == 0)
                                                                {
                                                                    if (barFile.Data[i].Temperature != 0)
                                                                    {
                                                                        TotalTemperture = TotalTemperture + barFile.Data[i].Temperature; TempertureCount++;
                                                                        if (MaxTemperture < sampleData.Temperature) { MaxTemperture = sampleData.Temperature; }
                                                                        if (MinTemperture > sampleData.Temperature || MinTemperture == 0) { MinTemperture = sampleData.Temperature; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (sampleData.Temperature > HiLimit) { HiCount++; }
                                                                            else if (sampleData.Temperature < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (sampleData.TemperatureF != 0)
                                                                    {
                                                                        TotalTemperture = TotalTemperture + sampleData.TemperatureF; TempertureCount++;
                                                                        if (MaxTemperture < sampleData.TemperatureF) { MaxTemperture = sampleData.TemperatureF; }
                                                                        if (MinTemperture > sampleData.TemperatureF || MinTemperture == 0) { MinTemperture = sampleData.TemperatureF; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (sampleData.TemperatureF > HiLimit) { HiCount++; }
                                                                            else if (sampleData.TemperatureF < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // total is refreshed from the shared counters, as in
                                                        // the distance and cadence blocks.
                                                        {
                                                            total = HiCount + LoCount + TargetCount;
                                                        }
                                                        // The average and zone split are computed only with
                                                        // at least one reading. AvgTripClmb is recomputed
                                                        // from the climb total and count left by the
                                                        // altitude block, or from their reset values if that
                                                        // block did not run.
                                                        if (TempertureCount > 0)
                                                        {
                                                            AvgTemperture = TotalTemperture / TempertureCount;
                                                            AvgTripClmb = (float)TotalTripClmb * 60 / (float)TripClmbCount / 5;
                                                            if (total != 0)
                                                            {
                                                                int HighPie = 360 * HiCount / total; int TargetPie = 360 * TargetCount / total; int LowPie = 360 * LoCount / total;
                                                            }
                                                            CA_TargetTime();
                                                        }
                                                        // The unit comes from the same CorF test used in the
                                                        // loop.
                                                        if (ALMERO.MainForm.DevInfos.CorF == 0) { unit = " ˚C"; }
                                                        else { unit = " ˚F"; }
                                                        if (H_Line_Enable == true)
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Temperture = " + AvgTemperture + unit + "\nMax Temperture = " + MaxTemperture + unit + "\nMin Temperture = " + MinTemperture + unit + "\n\nHigh Limit = " + HiLimit + unit + "\nLow Limit = " + LoLimit + unit + "\n\nTime in Target Zone = " + TargetTime.TimeOfDay + "\nTime below Target Zone = " + BelowTime.TimeOfDay + "\nTime above Target Zone = " + AboveTime.TimeOfDay; }
                                                        else
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Temperture = " + AvgTemperture + unit + "\nMax Temperture = " + MaxTemperture + unit + "\nMin Temperture = " + MinTemperture + unit; }
                                                    }
                                                    if (Chart_Distance.Visible == true)
                                                    {
                                                        // Distance per sample comes from Distance or
                                                        // DistanceFt, chosen by KmorMile.
                                                        for (int i = 0; i < barFile.Data.Count; i++)
                                                        {
                                                            CYData.VData sampleData = barFile.Data[i];
                                                            // Data is a double, so the distance totals and the
                                                            // division by 1000 for display keep their fractions.
                                                            double Data = 0;
                                                            if (Chart_Distance.Visible == true)
                                                            {
                                                                if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                                {
                                                                    Data = sampleData.Distance;
                                                                    // Zero distances are skipped, as with speed and
                                                                    // temperature.
                                                                    if (Data != 0)
                                                                    {
                                                                        TotalDistance = TotalDistance + Data; DistCount++;
                                                                        if (MaxIncDistance < Data) { MaxIncDistance = Data; }
                                                                        if (MinIncDistance > Data || MinIncDistance == 0) { MinIncDistance = Data; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (Data > HiLimit) { HiCount++; }
                                                                            else if (Data < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    Data = sampleData.DistanceFt;
                                                                    if (Data != 0)
                                                                    {
                                                                        TotalDistance = TotalDistance + Data; DistCount++;
                                                                        if (MaxIncDistance < Data) { MaxIncDistance = Data; }
                                                                        if (MinIncDistance > Data || MinIncDistance == 0) { MinIncDistance = Data; }
                                                                        if (H_Line_Enable == true)
                                                                        {
                                                                            if (Data > HiLimit) { HiCount++; }
                                                                            else if (Data < LoLimit) { LoCount++; }
                                                                            else { TargetCount++; }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { unit = " Km"; }
                                                        else { unit = " Mile"; }
                                                        // AvgIncDistance divides by DistCount, the number of
                                                        // nonzero distances.
                                                        AvgIncDistance = TotalDistance / DistCount;
                                                        {
                                                            // Distance and cadence, like temperature, always
                                                            // refresh total from the shared counters.
                                                            total = HiCount + LoCount + TargetCount;
                                                            if (total != 0)
                                                            { int HighPie = 360 * HiCount / total; int TargetPie = 360 * TargetCount / total; int LowPie = 360 * LoCount / total; }
                                                        }
                                                        CA_TargetTime();
                                                        // The tooltip shows TotalDistance / 1000 with one
                                                        // decimal in both unit systems. Example: 25400
                                                        // prints as 25.4.
                                                        if (H_Line_Enable == true)
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nTrip Distance = " + (TotalDistance / 1000).ToString("F1") + unit + "\n\nHigh Limit = " + HiLimit + unit + "\nLow Limit = " + LoLimit + unit + "\n\nTime in Target Zone = " + TargetTime.TimeOfDay + "\nTime below Target Zone = " + BelowTime.TimeOfDay + "\nTime above Target Zone = " + AboveTime.TimeOfDay; }
                                                        else { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nTrip Distance = " + (TotalDistance / 1000).ToString("F1") + unit; }
                                                    }
                                                    if (Chart_Cadence.Visible == true)
                                                    {
                                                        for (int i = 0; i < barFile.Data.Count; i++)
                                                        {
                                                            CYData.VData sampleData = barFile.Data[i];
                                                            if (Chart_Cadence.Visible == true)
                                                            {
                                                                // Cadence has no zero filter. Every sample counts
                                                                // toward the total and the average, and with limit
                                                                // lines on a zero cadence falls in the low or target
                                                                // zone depending on LoLimit.
                                                                TotalCadence = TotalCadence + barFile.Data[i].Cadence; CadCount++;
                                                                if (MaxCadence < sampleData.Cadence) { MaxCadence = sampleData.Cadence; }
                                                                if (MinCadence > sampleData.Cadence || MinCadence == 0) { MinCadence = sampleData.Cadence; }
                                                                if (H_Line_Enable == true)
                                                                {
                                                                    if (sampleData.Cadence > HiLimit) { HiCount++; }
                                                                    else if (sampleData.Cadence < LoLimit) { LoCount++; }
                                                                    else { TargetCount++; }
                                                                }

                                                            }
                                                        }
                                                        // The average covers all samples of the bar, zeros
                                                        // included. Example: cadences 0, 80 and 100 give 180
                                                        // / 3 = 60.
                                                        AvgCadence = TotalCadence / CadCount;
                                                        {
                                                            total = HiCount + LoCount + TargetCount;
                                                            if (total != 0)
                                                            { int HighPie = 360 * HiCount / total; int TargetPie = 360 * TargetCount / total; int LowPie = 360 * LoCount / total; }
                                                        }
                                                        CA_TargetTime();
                                                        if (H_Line_Enable == true)
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Cadence = " + AvgCadence + " RPM" + "\nMax Cadence = " + MaxCadence + " RPM" + "\nMin Cadence = " + MinCadence + " RPM" + "\n\nHigh Limit = " + HiLimit + " RPM" + "\nLow Limit = " + LoLimit + " RPM" + "\n\nTime in Target Zone = " + TargetTime.TimeOfDay + "\nTime below Target Zone = " + BelowTime.TimeOfDay + "\nTime above Target Zone = " + AboveTime.TimeOfDay; }
                                                        else
                                                        { toolTarValueStr = barFile.StartTime.ToString("yyyy/MM/dd  HH:mm") + "\nAvg Cadence = " + AvgCadence + " RPM" + "\nMax Cadence = " + MaxCadence + " RPM" + "\nMin Cadence = " + MinCadence + " RPM"; }
                                                    }
                                                    // Zone percentages come from the combined counters
                                                    // of every visible series, and 100d makes the
                                                    // division floating point. Example: HiCount 30,
                                                    // TargetCount 60 and LoCount 10 give 30.0 %, 60.0 %
                                                    // and 10.0 %. With nothing counted, total is 0 and
                                                    // these lines are left out.
                                                    if (total != 0)
                                                    {
                                                        toolTarValueStr = toolTarValueStr + "\n\nAbove Target Zone = " + (100d * HiCount / total).ToString("F1") + " %";
                                                        toolTarValueStr = toolTarValueStr + "\nTarget Zone = " + (100d * TargetCount / total).ToString("F1") + " %";
                                                        toolTarValueStr = toolTarValueStr + "\nBelow Target Zone = " + (100d * LoCount / total).ToString("F1") + " %";
                                                    }
                                                    // Leaves the switch. The tooltip is then placed and
                                                    // shown after it.
                                                    break;
                                                }
                                            // Day, week, month and year bars read precomputed
                                            // summaries from DayData, WeekData, MonthData or
                                            // YearData at Cindex instead of scanning samples. They
                                            // turn limit lines off, so their tooltips carry no
                                            // zone figures.
                                            case "Day":
                                                {
                                                    H_Line_Enable = false;
                                                    // Bars past the end of Chart_Speed.DayAvg, counted
                                                    // from the scroll position, hide the tooltip and
                                                    // reset the cursor instead of building text.
                                                    if ((hScroll.Value + LineIndex) < Chart_Speed.DayAvg.Length)
                                                    {
                                                        // As in File mode, each visible series overwrites
                                                        // the text, so the last visible one in the fixed
                                                        // order is shown.
                                                        if (Chart_HeartRate.Visible == true)
                                                        {
                                                            MaxHR = ALMERO.MainForm.CyFile.DayData[Cindex].MaxHR;
                                                            MinHR = ALMERO.MainForm.CyFile.DayData[Cindex].MinHR;
                                                            AvgHR = ALMERO.MainForm.CyFile.DayData[Cindex].AvgHR;
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.DayData[Cindex].StartDtae.ToString("yyyy/MM/dd") + "\nAvg Heart Rate : " + AvgHR + " BPM" + "\nMax Heart Rate : " + MaxHR + " BPM" + "\nMini Heart Rate : " + MinHR + " BPM";
                                                        }
                                                        if (Chart_Altitude.Visible == true)
                                                        {
                                                            // Trip climb is read in metres or feet according to
                                                            // KmorMile. In the summary modes altitude is shown
                                                            // only as this climb total.
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0) { TotalTripClmb = ALMERO.MainForm.CyFile.DayData[Cindex].TripClimb; unit = " M"; }
                                                            else { TotalTripClmb = ALMERO.MainForm.CyFile.DayData[Cindex].TripClimbFt; unit = " Ft"; }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.DayData[Cindex].StartDtae.ToString("yyyy/MM/dd") + "\nTrip Clmb = " + TotalTripClmb + unit;
                                                        }
                                                        // Speed summaries use the ML fields when KmorMile is
                                                        // nonzero, and values print with one decimal.
                                                        if (Chart_Speed.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.DayData[Cindex].AvgSpeed;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.DayData[Cindex].MaxSpeed;
                                                                MinSpeed = ALMERO.MainForm.CyFile.DayData[Cindex].MinSpeed;
                                                                unit = " Km/h";
                                                            }
                                                            else
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.DayData[Cindex].AvgSpeedML;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.DayData[Cindex].MaxSpeedML;
                                                                MinSpeed = ALMERO.MainForm.CyFile.DayData[Cindex].MinSpeedML;
                                                                unit = " Mile/h";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.DayData[Cindex].StartDtae.ToString("yyyy/MM/dd") + "\nAvg Speed = " + AvgSpeed.ToString("F1") + unit + "\nMax Speed = " + MaxSpeed.ToString("F1") + unit + "\nMin Speed = " + MinSpeed.ToString("F1") + unit;
                                                        }
                                                        if (Chart_Temperture.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.CorF == 0)
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.DayData[Cindex].AvgTemperature;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.DayData[Cindex].MaxTemperature;
                                                                MinTemperture = ALMERO.MainForm.CyFile.DayData[Cindex].MinTemperature;
                                                                unit = " ˚C";
                                                            }
                                                            else
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.DayData[Cindex].AvgTemperatureF;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.DayData[Cindex].MaxTemperatureF;
                                                                MinTemperture = ALMERO.MainForm.CyFile.DayData[Cindex].MinTemperatureF;
                                                                unit = " ˚F";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.DayData[Cindex].StartDtae.ToString("yyyy/MM/dd") + "\nAvg Temperture = " + AvgTemperture + unit + "\nMax Temperture = " + MaxTemperture + unit + "\nMin Temperture = " + MinTemperture + unit;
                                                        }
                                                        if (Chart_Distance.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                // The summary distance is divided by 1000 for
                                                                // display, as in File mode.
                                                                TotalDistance = ALMERO.MainForm.CyFile.DayData[Cindex].TripDistance;
                                                                unit = " Km";
                                                            }
                                                            else
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.DayData[Cindex].TripDistanceFt;
                                                                unit = " Mile";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.DayData[Cindex].StartDtae.ToString("yyyy/MM/dd") + "\nTrip Distance = " + (TotalDistance / 1000).ToString("F1") + unit;
                                                        }
                                                        if (Chart_Cadence.Visible == true)
                                                        {
                                                            AvgCadence = ALMERO.MainForm.CyFile.DayData[Cindex].AvgCadence;
                                                            MaxCadence = ALMERO.MainForm.CyFile.DayData[Cindex].MaxCadence;
                                                            MinCadence = ALMERO.MainForm.CyFile.DayData[Cindex].MinCadence;
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.DayData[Cindex].StartDtae.ToString("yyyy/MM/dd") + "\nAvg Cadence = " + AvgCadence + " RPM" + "\nMax Cadence = " + MaxCadence + " RPM" + "\nMin Cadence = " + MinCadence + " RPM";
                                                        }
                                                    }
                                                    else { toolTip1.Hide(this); this.Cursor = Cursors.Default; }
                                                    break;
                                                }
                                            case "Week":
                                                {
                                                    H_Line_Enable = false;
                                                    // Bound check against Chart_Speed.WeekAvg, with the
                                                    // same hide-and-reset fallback as the day case.
                                                    if ((hScroll.Value + LineIndex) < Chart_Speed.WeekAvg.Length)
                                                    {
                                                        // The label ends with a week-of-month number, the
                                                        // day divided by 7 rounded up. Example: day 15 gives
                                                        // 2 + 1 = 3, day 14 gives 2 + 0 = 2, and day 1 gives
                                                        // 0 + 1 = 1.
                                                        string Toolstring = ALMERO.MainForm.CyFile.WeekData[Cindex].StartDtae.ToString("yyyy/MM  Week ") + (ALMERO.MainForm.CyFile.WeekData[Cindex].StartDtae.Day / 7 + ((ALMERO.MainForm.CyFile.WeekData[Cindex].StartDtae.Day % 7 != 0) ? 1 : 0));
                                                        if (Chart_HeartRate.Visible == true)
                                                        {
                                                            MaxHR = ALMERO.MainForm.CyFile.WeekData[Cindex].MaxHR;
                                                            MinHR = ALMERO.MainForm.CyFile.WeekData[Cindex].MinHR;
                                                            AvgHR = ALMERO.MainForm.CyFile.WeekData[Cindex].AvgHR;
                                                            toolTarValueStr = Toolstring + "\nAvg Heart Rate : " + AvgHR + " BPM" + "\nMax Heart Rate : " + MaxHR + " BPM" + "\nMini Heart Rate : " + MinHR + " BPM";
                                                        }
                                                        if (Chart_Altitude.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0) { TotalTripClmb = ALMERO.MainForm.CyFile.WeekData[Cindex].TripClimb; unit = " M"; }
                                                            else { TotalTripClmb = ALMERO.MainForm.CyFile.WeekData[Cindex].TripClimbFt; unit = " Ft"; }
                                                            toolTarValueStr = Toolstring + "\nTrip Clmb = " + TotalTripClmb + unit;
                                                        }
                                                        if (Chart_Speed.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.WeekData[Cindex].AvgSpeed;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.WeekData[Cindex].MaxSpeed;
                                                                MinSpeed = ALMERO.MainForm.CyFile.WeekData[Cindex].MinSpeed;
                                                                unit = " Km/h";
                                                            }
                                                            else
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.WeekData[Cindex].AvgSpeedML;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.WeekData[Cindex].MaxSpeedML;
                                                                MinSpeed = ALMERO.MainForm.CyFile.WeekData[Cindex].MinSpeedML;
                                                                unit = " Mile/h";
                                                            }
                                                            toolTarValueStr = Toolstring + "\nAvg Speed = " + AvgSpeed.ToString("F1") + unit + "\nMax Speed = " + MaxSpeed.ToString("F1") + unit + "\nMin Speed = " + MinSpeed.ToString("F1") + unit;
                                                        }
                                                        if (Chart_Temperture.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.CorF == 0)
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.WeekData[Cindex].AvgTemperature;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.WeekData[Cindex].MaxTemperature;
                                                                MinTemperture = ALMERO.MainForm.CyFile.WeekData[Cindex].MinTemperature;
                                                                unit = " ˚C";
                                                            }
                                                            else
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.WeekData[Cindex].AvgTemperatureF;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.WeekData[Cindex].MaxTemperatureF;
                                                                MinTemperture = ALMERO.MainForm.CyFile.WeekData[Cindex].MinTemperatureF;
                                                                unit = " ˚F";
                                                            }
                                                            toolTarValueStr = Toolstring + "\nAvg Temperture = " + AvgTemperture + unit + "\nMax Temperture = " + MaxTemperture + unit + "\nMin Temperture = " + MinTemperture + unit;
                                                        }
                                                        if (Chart_Distance.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.WeekData[Cindex].TripDistance;
                                                                unit = " Km";
                                                            }
                                                            else
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.WeekData[Cindex].TripDistanceFt;
                                                                unit = " Mile";
                                                            }
                                                            toolTarValueStr = Toolstring + "\nTrip Distance = " + (TotalDistance / 1000).ToString("F1") + unit;
                                                        }
                                                        if (Chart_Cadence.Visible == true)
                                                        {
                                                            AvgCadence = ALMERO.MainForm.CyFile.WeekData[Cindex].AvgCadence;
                                                            MaxCadence = ALMERO.MainForm.CyFile.WeekData[Cindex].MaxCadence;
                                                            MinCadence = ALMERO.MainForm.CyFile.WeekData[Cindex].MinCadence;
                                                            toolTarValueStr = Toolstring + "\nAvg Cadence = " + AvgCadence + " RPM" + "\nMax Cadence = " + MaxCadence + " RPM" + "\nMin Cadence = " + MinCadence + " RPM";
                                                        }
                                                    }
                                                    else { toolTip1.Hide(this); this.Cursor = Cursors.Default; }
                                                    break;
                                                }
                                            case "Month":
                                                {
                                                    H_Line_Enable = false;
                                                    // Month bars are labelled yyyy/MM, next to
                                                    // yyyy/MM/dd for days and yyyy for years.
                                                    if ((hScroll.Value + LineIndex) < Chart_Speed.MonthAvg.Length)
                                                    {
                                                        if (Chart_HeartRate.Visible == true)
                                                        {
                                                            MaxHR = ALMERO.MainForm.CyFile.MonthData[Cindex].MaxHR;
                                                            MinHR = ALMERO.MainForm.CyFile.MonthData[Cindex].MinHR;
                                                            AvgHR = ALMERO.MainForm.CyFile.MonthData[Cindex].AvgHR;
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.MonthData[Cindex].StartDtae.ToString("yyyy/MM") + "\nAvg Heart Rate : " + AvgHR + " BPM" + "\nMax Heart Rate : " + MaxHR + " BPM" + "\nMini Heart Rate : " + MinHR + " BPM";
                                                        }
                                                        if (Chart_Altitude.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0) { TotalTripClmb = ALMERO.MainForm.CyFile.MonthData[Cindex].TripClimb; unit = " M"; }
                                                            else { TotalTripClmb = ALMERO.MainForm.CyFile.MonthData[Cindex].TripClimbFt; unit = " Ft"; }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.MonthData[Cindex].StartDtae.ToString("yyyy/MM") + "\nTrip Clmb = " + TotalTripClmb + unit;
                                                        }
                                                        if (Chart_Speed.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.MonthData[Cindex].AvgSpeed;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.MonthData[Cindex].MaxSpeed;
                                                                MinSpeed = ALMERO.MainForm.CyFile.MonthData[Cindex].MinSpeed;
                                                                unit = " Km/h";
                                                            }
                                                            else
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.MonthData[Cindex].AvgSpeedML;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.MonthData[Cindex].MaxSpeedML;
                                                                MinSpeed = ALMERO.MainForm.CyFile.MonthData[Cindex].MinSpeedML;
                                                                unit = " Mile/h";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.MonthData[Cindex].StartDtae.ToString("yyyy/MM") + "\nAvg Speed = " + AvgSpeed.ToString("F1") + unit + "\nMax Speed = " + MaxSpeed.ToString("F1") + unit + "\nMin Speed = " + MinSpeed.ToString("F1") + unit;
                                                        }
                                                        if (Chart_Temperture.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.CorF == 0)
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.MonthData[Cindex].AvgTemperature;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.MonthData[Cindex].MaxTemperature;
                                                                MinTemperture = ALMERO.MainForm.CyFile.MonthData[Cindex].MinTemperature;
                                                                unit = " ˚C";
                                                            }
                                                            else
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.MonthData[Cindex].AvgTemperatureF;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.MonthData[Cindex].MaxTemperatureF;
                                                                MinTemperture = ALMERO.MainForm.CyFile.MonthData[Cindex].MinTemperatureF;
                                                                unit = " ˚F";
                                                            }
                                                            toolTarValueStr = (ALMERO.MainForm.CyFile.MonthData[Cindex].StartDtae).ToString("yyyy/MM") + "\nAvg Temperture = " + AvgTemperture + unit + "\nMax Temperture = " + MaxTemperture + unit + "\nMin Temperture = " + MinTemperture + unit;
                                                        }
                                                        if (Chart_Distance.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.MonthData[Cindex].TripDistance;
                                                                unit = " Km";
                                                            }
                                                            else
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.MonthData[Cindex].TripDistanceFt;
                                                                unit = " Mile";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.MonthData[Cindex].StartDtae.ToString("yyyy/MM") + "\nTrip Distance = " + (TotalDistance / 1000).ToString("F1") + unit;
                                                        }
                                                        if (Chart_Cadence.Visible == true)
                                                        {
                                                            AvgCadence = ALMERO.MainForm.CyFile.MonthData[Cindex].AvgCadence;
                                                            MaxCadence = ALMERO.MainForm.CyFile.MonthData[Cindex].MaxCadence;
                                                            MinCadence = ALMERO.MainForm.CyFile.MonthData[Cindex].MinCadence;
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.MonthData[Cindex].StartDtae.ToString("yyyy/MM") + "\nAvg Cadence = " + AvgCadence + " RPM" + "\nMax Cadence = " + MaxCadence + " RPM" + "\nMin Cadence = " + MinCadence + " RPM";
                                                        }
                                                    }
                                                    else { toolTip1.Hide(this); this.Cursor = Cursors.Default; }
                                                    break;
                                                }
                                            case "Year":
                                                {
                                                    H_Line_Enable = false;
                                                    // Year summaries follow the same pattern with
                                                    // YearData and the YearAvg bound.
                                                    if ((hScroll.Value + LineIndex) < Chart_Speed.YearAvg.Length)
                                                    {
                                                        if (Chart_HeartRate.Visible == true)
                                                        {
                                                            MaxHR = ALMERO.MainForm.CyFile.YearData[Cindex].MaxHR;
                                                            MinHR = ALMERO.MainForm.CyFile.YearData[Cindex].MinHR;
                                                            AvgHR = ALMERO.MainForm.CyFile.YearData[Cindex].AvgHR;
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.YearData[Cindex].StartDtae.ToString("yyyy") + "\nAvg Heart Rate : " + AvgHR + " BPM" + "\nMax Heart Rate : " + MaxHR + " BPM" + "\nMini Heart Rate : " + MinHR + " BPM";
                                                        }
                                                        if (Chart_Altitude.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0) { TotalTripClmb = ALMERO.MainForm.CyFile.YearData[Cindex].TripClimb; unit = " M"; }
                                                            else { TotalTripClmb = ALMERO.MainForm.CyFile.YearData[Cindex].TripClimbFt; unit = " Ft"; }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.YearData[Cindex].StartDtae.ToString("yyyy") + "\nTrip Clmb = " + TotalTripClmb + unit;
                                                        }
                                                        if (Chart_Speed.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.YearData[Cindex].AvgSpeed;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.YearData[Cindex].MaxSpeed;
                                                                MinSpeed = ALMERO.MainForm.CyFile.YearData[Cindex].MinSpeed;
                                                                unit = " Km/h";
                                                            }
                                                            else
                                                            {
                                                                AvgSpeed = ALMERO.MainForm.CyFile.YearData[Cindex].AvgSpeedML;
                                                                MaxSpeed = ALMERO.MainForm.CyFile.YearData[Cindex].MaxSpeedML;
                                                                MinSpeed = ALMERO.MainForm.CyFile.YearData[Cindex].MinSpeedML;
                                                                unit = " Mile/h";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.YearData[Cindex].StartDtae.ToString("yyyy") + "\nAvg Speed = " + AvgSpeed.ToString("F1") + unit + "\nMax Speed = " + MaxSpeed.ToString("F1") + unit + "\nMin Speed = " + MinSpeed.ToString("F1") + unit;
                                                        }
                                                        if (Chart_Temperture.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.CorF == 0)
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.YearData[Cindex].AvgTemperature;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.YearData[Cindex].MaxTemperature;
                                                                MinTemperture = ALMERO.MainForm.CyFile.YearData[Cindex].MinTemperature;
                                                                unit = " ˚C";
                                                            }
                                                            else
                                                            {
                                                                AvgTemperture = ALMERO.MainForm.CyFile.YearData[Cindex].AvgTemperatureF;
                                                                MaxTemperture = ALMERO.MainForm.CyFile.YearData[Cindex].MaxTemperatureF;
                                                                MinTemperture = ALMERO.MainForm.CyFile.YearData[Cindex].MinTemperatureF;
                                                                unit = " ˚F";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.YearData[Cindex].StartDtae.ToString("yyyy") + "\nAvg Temperture = " + AvgTemperture + unit + "\nMax Temperture = " + MaxTemperture + unit + "\nMin Temperture = " + MinTemperture + unit;
                                                        }
                                                        if (Chart_Distance.Visible == true)
                                                        {
                                                            if (ALMERO.MainForm.DevInfos.KmorMile == 0)
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.YearData[Cindex].TripDistance;
                                                                unit = " Km";
                                                            }
                                                            else
                                                            {
                                                                TotalDistance = ALMERO.MainForm.CyFile.YearData[Cindex].TripDistanceFt;
                                                                unit = " Mile";
                                                            }
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.YearData[Cindex].StartDtae.ToString("yyyy") + "\nTrip Distance = " + (TotalDistance / 1000).ToString("F1") + unit;
                                                        }
                                                        if (Chart_Cadence.Visible == true)
                                                        {
                                                            AvgCadence = ALMERO.MainForm.CyFile.YearData[Cindex].AvgCadence;
                                                            MaxCadence = ALMERO.MainForm.CyFile.YearData[Cindex].MaxCadence;
                                                            MinCadence = ALMERO.MainForm.CyFile.YearData[Cindex].MinCadence;
                                                            toolTarValueStr = ALMERO.MainForm.CyFile.YearData[Cindex].StartDtae.ToString("yyyy") + "\nAvg Cadence = " + AvgCadence + " RPM" + "\nMax Cadence = " + MaxCadence + " RPM" + "\nMin Cadence = " + MinCadence + " RPM";
                                                        }
                                                    }
                                                    else { toolTip1.Hide(this); this.Cursor = Cursors.Default; }
                                                    break;
                                                }
                                        }
                                        // The tooltip starts 10 px right of the pointer and one
                                        // cursor height below it. It flips 200 px left or up when
                                        // the pointer is within 200 px of ChartRange. Example: e.X
                                        // 500 with ChartRange.X 600 gives 700 > 600, so tipX
                                        // becomes 300.
                                        int tipX = e.X + 10;
                                        int tipY = e.Y + this.Cursor.Size.Height;
                                        if (e.X + 200 > ChartRange.X) { tipX = e.X - 200; }
                                        // Example: e.Y 150 with ChartRange.Y 300 gives 350 > 300,
                                        // so tipY becomes -50, which places the tooltip above the
                                        // pointer.
                                        if (e.Y + 200 > ChartRange.Y) { tipY = e.Y - 200; }
                                        toolTip1.Show(toolTarValueStr, this, new Point(tipX, tipY));
                                    }
                                    else { toolTip1.Hide(this); }
                                }
                                else if (e.Location.Y > ChartRange.Y && e.Location.Y < ChartRange.Y + (int)(this.Font.Size) && e.Location.X < ChartRange.X + (int)(this.Font.Size * xAxisBase.ToString().Length) && e.Location.X > ChartRange.X)
                                {
                                    // A strip just past the ChartRange point, Font.Size pixels
                                    // tall and Font.Size pixels per character of xAxisBase's text
                                    // wide, hides the tooltip and shows the Hand cursor. Example:
                                    // Font.Size 9 and a four-character text give a strip 36 px
                                    // wide.
                                    toolTip1.Hide(this);
                                    this.Cursor = Cursors.Hand;
                                }
                                else { toolTip1.Hide(this); }
                            }
                            catch { toolTip1.Hide(this); }
                        }
                        else
                        {
                            // For non-bar styles the tooltip lists the readings of the single
                            // sample under the pointer. Any exception only hides it.
                            try
                            {
                                if (e.Location.Y > ChartPos.Y && e.Location.Y < (ChartPos.Y + ChartHeight) && e.Location.X < (ChartPos.X + ChartWidth) && e.Location.X > ChartPos.X)
                                {
                                    // Pitch per sample is the bar pitch split EoB ways, kept as
                                    // float. Example: ChartWidth 600, ChartXSteps 10 and EoB 5
                                    // give 12 px per sample.
                                    float xSpacing = (float)ChartWidth / (float)ChartXSteps / EoB; int SP = ChartXSteps / EoB;
                                    float MouseLocation = e.X - ChartPos.X + 4;
                                    String toolTarValueStr = "";
                                    // A sample is hit in the first quarter of its pitch, and every
                                    // position hits once the pitch is below 12 px. Example: at a
                                    // pitch of 12, only the first 3 px of each step hit.
                                    if ((MouseLocation % xSpacing < xSpacing / 4 && MouseLocation >= 0) || xSpacing < 12)
                                    {
                                        // There is no minus one here, unlike bars. Example:
                                        // MouseLocation 50 with a pitch of 12 gives LineIndex 4.
                                        LineIndex = (int)(MouseLocation / xSpacing);
                                        // Samples are counted from the scroll position in steps of
                                        // EoB per hScroll unit. Example: hScroll.Value 3, EoB 5
                                        // and LineIndex 4 give Cindex 19.
                                        Cindex = hScroll.Value * EoB + LineIndex;
                                        // Outside 0 to GFile.Data.Count - 1 the text stays empty,
                                        // but the tooltip placement and Show below still run.
                                        if (Cindex > -1 && Cindex < GFile.Data.Count)
                                        {
                                            // Elapsed time at 5 seconds per index, shown as a time
                                            // of day. Example: Cindex 730 gives 3650 s, printed as
                                            // 01:00:50. TimeOfDay drops whole days, so index 17280
                                            // and above start again from 00:00:00.
                                            toolTarValueStr = new DateTime(1, 1, 1, 0, 0, 0).AddSeconds(5 * (Cindex)).TimeOfDay.ToString();
                                            {
                                                if ((hScroll.Value + LineIndex) <= (GFile.Data.Count))
                                                {
                                                    // Each visible series appends its own line in the
                                                    // fixed order heart rate, altitude, speed,
                                                    // temperature, distance, cadence. Unlike the bar
                                                    // path, nothing is overwritten.
                                                    if (Chart_HeartRate.Visible == true) { toolTarValueStr = toolTarValueStr + "\nHeart Rate : " + (GFile.Data[Cindex].Pulse) + " BPM"; }
                                                    if (Chart_Altitude.Visible == true)
                                                    {
                                                        // Altitude prints in m or ft according to KmorMile,
                                                        // with the value as stored.
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { toolTarValueStr = toolTarValueStr + "\nAltitude : " + (GFile.Data[Cindex].Altitude) + " m"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nAltitude : " + (GFile.Data[Cindex].AltitudeFt) + " ft"; }
                                                    }

                                                    if (Chart_Speed.Visible == true)
                                                    {
                                                        // Speed prints with one decimal in Km/h or Mile/h,
                                                        // chosen by KmorMile.
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { toolTarValueStr = toolTarValueStr + "\nSpeed : " + (GFile.Data[Cindex].Speed).ToString("F1") + " Km/h"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nSpeed : " + (GFile.Data[Cindex].SpeedML).ToString("F1") + " Mile/h"; }
                                                    }
                                                    if (Chart_Temperture.Visible == true)
                                                    {
                                                        // Temperature follows CorF, with the Celsius or
                                                        // Fahrenheit field shown as stored.
                                                        if (ALMERO.MainForm.DevInfos.CorF == 0) { toolTarValueStr = toolTarValueStr + "\nTemperture : " + (GFile.Data[Cindex].Temperature) + " ˚C"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nTemperture : " + (GFile.Data[Cindex].TemperatureF) + " ˚F"; }
                                                    }
                                                    if (Chart_Distance.Visible == true)
                                                    {
                                                        // The double distance keeps the fraction when
                                                        // dividing by 1000. Example: 12360 gives "12.4".
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { toolTarValueStr = toolTarValueStr + "\nDistance : " + (GFile.Data[Cindex].TripDistance / 1000).ToString("F1") + " Km"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nDistance : " + (GFile.Data[Cindex].TripDistanceFt / 1000).ToString("F1") + " Mile"; }
                                                    }
                                                    // Cadence is appended as stored, with no unit
                                                    // switch.
                                                    if (Chart_Cadence.Visible == true) { toolTarValueStr = toolTarValueStr + "\nCadence : " + GFile.Data[Cindex].Cadence + " RPM"; }
                                                }
                                                else
                                                {
                                                    if (Chart_HeartRate.Visible == true) { toolTarValueStr = toolTarValueStr + "\nHeart Rate :  0 BPM"; }
                                                    if (Chart_Altitude.Visible == true)
                                                    {
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { toolTarValueStr = toolTarValueStr + "\nAltitude :  0 m"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nAltitude :  0 ft"; }
                                                    }

                                                    if (Chart_Speed.Visible == true)
                                                    {
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { toolTarValueStr = toolTarValueStr + "\nSpeed :  0 Km/h"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nSpeed :  0 Mile/h"; }
                                                    }
                                                    if (Chart_Temperture.Visible == true)
                                                    {
                                                        if (ALMERO.MainForm.DevInfos.CorF == 0) { toolTarValueStr = toolTarValueStr + "\nTemperture :  0 ˚C"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nTemperture :  0 ˚F"; }
                                                    }
                                                    if (Chart_Distance.Visible == true)
                                                    {
                                                        if (ALMERO.MainForm.DevInfos.KmorMile == 0) { toolTarValueStr = toolTarValueStr + "\nDistance :  0 Km"; }
                                                        else { toolTarValueStr = toolTarValueStr + "\nDistance :  0 Mile"; }
                                                    }
                                                    if (Chart_Cadence.Visible == true) { toolTarValueStr = toolTarValueStr + "\nCadence :  0 RPM"; }
                                                }
                                            }
                                        }
                                        // Placement here uses smaller offsets than on the bar
                                        // path. The tooltip moves 60 px left when within 160 px of
                                        // ChartRange.X and 90 px up when within 100 px of
                                        // ChartRange.Y. Example: e.Y 250 with ChartRange.Y 300
                                        // gives 350 > 300, so tipY becomes 160.
                                        int tipX = e.X + 10;
                                        int tipY = e.Y + this.Cursor.Size.Height;
                                        if (e.X + 160 > ChartRange.X) { tipX = e.X - 60; }
                                        if (e.Y + 100 > ChartRange.Y) { tipY = e.Y - 90; }
                                        // A repaint is requested before the tooltip is shown.
                                        this.Invalidate();
                                        toolTip1.Show(toolTarValueStr, this, new Point(tipX, tipY));
                                    }
                                    else { toolTip1.Hide(this); }
                                    // Anywhere inside the plot on this path the cursor becomes
                                    // Hand, even between hit zones where the tooltip is hidden.
                                    this.Cursor = Cursors.Hand;
                                }
                                else if (e.Location.Y > ChartRange.Y && e.Location.Y < ChartRange.Y + (int)(this.Font.Size) && e.Location.X < ChartRange.X + (int)(this.Font.Size * xAxisBase.ToString().Length) && e.Location.X > ChartRange.X)
                                {
                                    // The same axis-label strip test as on the bar path hides the
                                    // tooltip and shows Hand.
                                    toolTip1.Hide(this);
                                    this.Cursor = Cursors.Hand;
                                }
                                else
                                {
                                    // Elsewhere the cursor goes back to Default, which the bar
                                    // path does not do outside its areas.
                                    this.Cursor = Cursors.Default;
                                    toolTip1.Hide(this);
                                }
                            }
                            catch { toolTip1.Hide(this); }
                        }
                    }
                }
                // A final repaint request follows every changed position, besides those made in
                // the branches. WinForms merges pending invalidations, so they produce one paint.
                this.Invalidate();
            }
        }

    }
}
