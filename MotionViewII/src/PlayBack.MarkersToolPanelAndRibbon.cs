/*
 * Tracks a coloured marker across video frames, swaps button images, toggles drawing visibility
 * behind license checks, builds a frame-doubling script, and wires ribbon controls to the older
 * panel controls. ProcessMarkers opens a second player on the active player's file and samples the
 * marker colour once. For each pass it grabs the current frame and calls findMarker, which uses
 * Distance to match pixels near the last mouse position. It then feeds each hit back to the active
 * player as synthetic mouse clicks. Most ribbon handlers copy the ribbon's pressed or checked
 * state onto the matching panel control, or call that control's Click handler with null arguments,
 * so the panel handlers hold the behaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using MotionControl;
using VectorSpace;
using C1.Win.C1Ribbon;

namespace MotionViewII
{
    public partial class PlayBack : C1RibbonForm, DataCollectorInterface.DataCollectorToPlayer
    {
        /// <summary>
        /// Searches square rings of growing half-width around beginPoint for pixels whose colour is
        /// within threshold of ColorToFind. It widens a bounding box with each match and returns
        /// the box centre, or (0,0) when nothing matches. Each ring checks its top and bottom rows,
        /// then its left and right columns. The search stops at the first empty ring after a match,
        /// so the box covers the blob touching the nearest matching ring. Example: matches spanning
        /// x 100..110 and y 50..56 give (105, 53).
        /// </summary>
        private Point findMarker(ref Bitmap bmpIn, Color ColorToFind, float threshold, Point beginPoint, int maxAreaToSearch)
        {
            // A null bitmap yields (0,0), the same value ProcessMarkers reads as a lost marker.
            if (bmpIn == null)
                return new Point(0, 0);
            
            int x, y;

            // -1 marks a bound not yet set; the found_left/right/top/bottom flags record which
            // bounds hold real values.
            int xMin = -1;
            int xMax = -1;
            int yMin = -1;
            int yMax = -1;

            // X and Y start at the bitmap size and are replaced by xMin and yMin once a match sets
            // them; Width and Height are recomputed from the bounds after the search.
            Rectangle r = new Rectangle(bmpIn.Width, bmpIn.Height, 0, 0);

            bool found = false;
            int NoMatchThisTime = 0;
            
            bool found_left = false;
            bool found_right = false;
            bool found_top = false;
            bool found_bottom = false;

            // foundTop is set by every match in all four edge checks, so it really means "any
            // pixel has matched so far".
            bool foundTop = found_left = found_right = found_top = found_bottom = false;

            // The caller passes a full search width, and halving turns it into the largest ring
            // half-width. Example: 300 becomes 150, so rings 1 to 149 are tried. Values of 1 or
            // less skip the loop and return (0,0).
            if (maxAreaToSearch > 2)
                maxAreaToSearch = maxAreaToSearch / 2;

            // Rings start at half-width 1, so the pixel at beginPoint itself is never tested.
            for (int SearchWidth = 1; SearchWidth < maxAreaToSearch; SearchWidth++)
            {
                found = false;
                // Walks the horizontal edges of the ring. Columns outside the bitmap are skipped
                // so GetPixel is never given an out-of-range x.
                for (x = beginPoint.X - SearchWidth; x <= beginPoint.X + SearchWidth; x++)
                {
                    if (x < 0 || x >= bmpIn.Width)
                        continue;

                    // Top row of the ring; it is skipped when it lies above the bitmap.
                    y = beginPoint.Y - SearchWidth;
                    if (y >= 0 && y < bmpIn.Height)
                    {
                        Color checkOut = bmpIn.GetPixel(x, y);
                        // Distance takes its arguments as pairs per channel (pixel, target), so
                        // the order here is R, R, G, G, B, B.
                        if (Distance(checkOut.R, ColorToFind.R, checkOut.G, ColorToFind.G, checkOut.B, ColorToFind.B, threshold))
                        {
                            foundTop = true;
                            found = true;
                            NoMatchThisTime = 0;

                            // The first match sets all four bounds at once; later matches widen
                            // only the bounds they exceed.
                            if (!found_top)
                            {
                                yMin = y;
                                found_top = true;
                            }
                            else if (y < yMin)
                                yMin = y;

                            if (!found_bottom)
                            {
                                yMax = y;
                                found_bottom = true;

                            }
                            else if (y > yMax)
                                yMax = y;

                            if (!found_left)
                            {
                                xMin = x;
                                found_left = true;
                            }
                            else if (x < xMin)
                                xMin = x;

                            if (!found_right)
                            {
                                xMax = x;
                                found_right = true;
                            }
                            else if (x > xMax)
                                xMax = x;
                        }
                    }

                    // Bottom row of the ring, handled the same way as the top row.
                    y = beginPoint.Y + SearchWidth;
                    if (y >= 0 && y < bmpIn.Height)
                    {
                        Color checkOut = bmpIn.GetPixel(x, y);
                        if (Distance(checkOut.R, ColorToFind.R, checkOut.G, ColorToFind.G, checkOut.B, ColorToFind.B, threshold))
                        {
                            foundTop = true;
                            found = true;
                            NoMatchThisTime = 0;

                            if (!found_bottom)
                            {
                                yMax = y;
                                found_bottom = true;
                            }
                            else if (y > yMax)
                                yMax = y;

                            if (!found_top)
                            {
                                yMin = y;
                                found_top = true;
                            }
                            else if (y < yMin)
                                yMin = y;

                            if (!found_left)
                            {
                                xMin = x;
                                found_left = true;
                            }
                            else if (x < xMin)
                                xMin = x;

                            if (!found_right)
                            {
                                xMax = x;
                                found_right = true;
                            }
                            else if (x > xMax)
                                xMax = x;
                        }
                    }
                }

                // Walks the vertical edges of the ring. The corner pixels were already tested by
                // the row pass, and testing them again cannot change the bounds.
                for (y = beginPoint.Y - SearchWidth; y <= beginPoint.Y + SearchWidth; y++)
                {
                    if (y < 0 || y >= bmpIn.Height)
                        continue;

                    x = beginPoint.X - SearchWidth;
                    if (x >= 0 && x < bmpIn.Width)
                    {
                        Color checkOut = bmpIn.GetPixel(x, y);
                        if (Distance(checkOut.R, ColorToFind.R, checkOut.G, ColorToFind.G, checkOut.B, ColorToFind.B, threshold))
                        {
                            foundTop = true;
                            found = true;
                            NoMatchThisTime = 0;

                            if (!found_left)
                            {
                                xMin = x;
                                found_left = true;
                            }
                            else if (x < xMin)
                                xMin = x;

                            if (!found_right)
                            {
                                xMax = x;
                                found_right = true;
                            }
                            else if (x > xMax)
                                xMax = x;

                            if (!found_top)
                            {
                                yMin = y;
                                found_top = true;
                            }
                            else if (y < yMin)
                                yMin = y;

                            if (!found_bottom)
                            {
                                yMax = y;
                                found_bottom = true;
                            }
                            else if (y > yMax)
                                yMax = y;
                        }
                    }

                    x = beginPoint.X + SearchWidth;
                    if (x >= 0 && x < bmpIn.Width)
                    {
                        Color checkOut = bmpIn.GetPixel(x, y);
                        if (Distance(checkOut.R, ColorToFind.R, checkOut.G, ColorToFind.G, checkOut.B, ColorToFind.B, threshold))
                        {
                            foundTop = true;
                            found = true;
                            NoMatchThisTime = 0;

                            if (!found_right)
                            {
                                xMax = x;
                                found_right = true;
                            }
                            else if (x > xMax)
                                xMax = x;

                            if (!found_left)
                            {
                                xMin = x;
                                found_left = true;
                            }
                            else if (x < xMin)
                                xMin = x;

                            if (!found_top)
                            {
                                yMin = y;
                                found_top = true;
                            }
                            else if (y < yMin)
                                yMin = y;


                            if (!found_bottom)
                            {
                                yMax = y;
                                found_bottom = true;
                            }
                            else if (y > yMax)
                                yMax = y;
                        }
                    }
                }

                // An empty ring before any match lets the search keep growing outward. Once bounds
                // exist, the increment takes NoMatchThisTime from 0 to 1, because every match
                // resets it, so the first empty ring ends the search.
                if (found == false)
                {
                    if (foundTop && found_left && found_right && found_top && found_bottom)
                    {
                        if (++NoMatchThisTime >= 1)
                            break;
                    }
                }
            }

            if (found_left)
                r.X = xMin;

            if (found_top)
                r.Y = yMin;

            // With no match, both bounds are still -1, so width and height come out as 0; the
            // result is then discarded below.
            r.Width = xMax - xMin;
            r.Height = yMax - yMin;

            Point p;

            // All four flags are set together by the first match, so this test passes exactly when
            // at least one pixel matched.
            if (found_left != false && found_top != false && found_right != false && found_bottom != false)
            {
                // Integer division truncates: with xMin 100 and xMax 111, Width is 11 and the
                // centre x is 100 + 5 = 105.
                p = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            }
            else
            {
                p = new Point(0, 0);
            }

            return p;
        }

        /// <summary>
        /// Treats each colour channel on its own: Sqrt of a square is the absolute difference, and
        /// the colours match only when no channel differs by more than threshold. Example:
        /// (200,40,40) against (180,60,30) with threshold 30 gives 20, 20 and 10, so true. With
        /// threshold 15, two channels exceed it, so false.
        /// </summary>
        private static bool Distance(int R1, int R2, int G1, int G2, int B1, int B2, float threshold)
        {
            double distance = Math.Sqrt((R1 - R2) * (R1 - R2));
            int columns = 0;
            if (distance > threshold)
                columns++;

            distance = Math.Sqrt((G1 - G2) * (G1 - G2));
            if (distance > threshold)
                columns++;

            distance = Math.Sqrt((B1 - B2) * (B1 - B2));
            if (distance > threshold)
                columns++;

            if (columns <= 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the single pixel at beginPoint and combines no neighbouring pixels. GetPixel
        /// throws if the point lies outside the bitmap.
        /// </summary>
        private Color getAverageColor(ref Bitmap bmpIn, Point beginPoint)
        {
            int x = beginPoint.X;
            int y = beginPoint.Y;
            return (bmpIn.GetPixel(x, y));
        }

        /// <summary>
        /// Semi-automatic marker tracking. It loads the active video into a second player docked
        /// behind the visible one, takes the marker colour from one pixel, and then repeats until
        /// the cancel dialog is hidden: grab the frame, locate the marker near
        /// lastMouseX/lastMouseY, and click the result into the active player. The loop itself
        /// never changes trackBar1.Value; it re-reads it and the mouse position on each pass. A
        /// lost marker, the end of the track bar, or an exception ends the run.
        /// </summary>
        private void ProcessMarkers()
        {
            if (lt != LicenseType.Elite)
            {
                MessageBox.Show(Translate.FeatureNotIncluded);
                return;
            }

            // This return happens before the try, so no temporary player or dialog exists yet to
            // clean up.
            if (activeMicroPlayer is PlayerControl == false)
                return;

            AskAboutCancel X = new AskAboutCancel();
            PlayerControl ActiveUPC = ((PlayerControl)activeMicroPlayer);
            PlayerControl UPC = new PlayerControl();
            UPC.Tag = "-1";

            Bitmap MotionTrackingImage = null;
            Point lastMarkerLocation = new Point(0, 0);
            // Holds the last confirmed marker position; it starts at the mouse position and is
            // overwritten on each hit.
            Point lastOmarkerLocation = new Point(lastMouseX, lastMouseY);
            MouseEventArgs downArgs, upArgs;

            try
            {
                // Even on this early return, the finally block runs: it closes the temporary
                // player and dialog, re-enables the form and sends the closing clicks.
                if (ActiveUPC.frameLenMS <= 0)
                    return;

                X.TopMost = true;
                X.StartPosition = FormStartPosition.CenterParent;

                UPC.Visible = true;

                UPC.useHWAccelerationToolStripMenuItem.Checked = false;
                UPC.OpenFile(ActiveUPC.currentVideoFile, false);
                this.SplitVid1And2.Panel1.Controls.Add(UPC);
                UPC.SendToBack();

                UPC.Visible = true;

                UPC.Dock = DockStyle.Fill;
                UPC.resizePlayerControl();

                // Positions the temporary player on the same frame the user is viewing, which is
                // the track bar value offset by BeginMoment.
                UPC.SetFrame(trackBar1.Value + BeginMoment.Value);

                X.StartPosition = FormStartPosition.CenterParent;
                // The dialog is shown without blocking, so the loop below keeps running; once the
                // dialog is no longer visible, the loop ends at its next condition check.
                X.Show();

                AutoStepCheckBox.Checked = true;
                // The main form stays disabled while the loop pumps messages with DoEvents, and it
                // is re-enabled only in the finally block.
                this.Enabled = false;

                // This first frame serves only to sample the marker colour; the loop disposes it
                // before grabbing the next frame.
                MotionTrackingImage = (Bitmap)UPC.getFrameAsIPic();
                Application.DoEvents();

                Color MarkerColor;
                Point AverageColorMarker = new Point(lastMouseX, lastMouseY);
                MeasureTool m = null;

                // If a MeasureTool is selected, the colour is sampled at its P1 instead of the
                // mouse position, and a non-null m switches the loop to measure mode.
                IEditableShape es = ActiveUPC.vs.GetSelectedShape();
                if (es is MeasureTool)
                {
                    m = (MeasureTool)es;
                    AverageColorMarker.X = (int)m.P1.X;
                    AverageColorMarker.Y = (int)m.P1.Y;
                }

                // The marker colour is fixed for the whole run and is not sampled again per frame.
                MarkerColor = getAverageColor(ref MotionTrackingImage, AverageColorMarker);
                
                for (int i = 0; X.Visible; i++)
                {
                    MotionTrackingImage.Dispose();
                    Application.DoEvents();

                    UPC.SetFrame(trackBar1.Value + BeginMoment.Value);
                    MotionTrackingImage = (Bitmap)UPC.getFrameAsIPic();
                    
                    Application.DoEvents();
                    // The search centre is re-read each pass, so it follows whatever updates
                    // lastMouseX/lastMouseY between frames.
                    AverageColorMarker = new Point(lastMouseX, lastMouseY);

                    // Threshold 30 applies per channel in Distance. The width of videoWidth/3 is
                    // halved inside findMarker: a 640-pixel-wide video gives 213, so rings up to
                    // half-width 105 are searched.
                    lastMarkerLocation = findMarker(ref MotionTrackingImage, MarkerColor, 30, AverageColorMarker, UPC.videoWidth / 3);

                    // A hit in row 0 or column 0 is treated the same as the (0,0) "not found"
                    // result.
                    if (lastMarkerLocation.X > 0 && lastMarkerLocation.Y > 0)
                    {
                        lastOmarkerLocation.X = lastMarkerLocation.X;
                        lastOmarkerLocation.Y = lastMarkerLocation.Y;


                        // In measure mode, the click goes down 30 pixels up and left of the hit.
                        // The shape then selected is cast to MeasureTool, its end moment is set to
                        // the current position and P1 is moved onto the hit before the mouse goes
                        // up. If the selection is not a MeasureTool, the cast throws and the catch
                        // below reports it.
                        if (m != null)
                        {
                            AngleButton.Checked = true;
                            downArgs = new MouseEventArgs(MouseButtons.Left, 1, lastOmarkerLocation.X - 30, lastOmarkerLocation.Y - 30, 0);
                            upArgs = new MouseEventArgs(MouseButtons.Left, 1, lastOmarkerLocation.X - 30, lastOmarkerLocation.Y - 30, 0);
                            ActiveUPC.handleMouseDown(downArgs);

                            MeasureTool mt = (MeasureTool)ActiveUPC.vs.GetSelectedShape();
                            mt.SetEndMoment((float)ActiveUPC.currentPos);
                            mt.P1 = new PointF((float)lastMarkerLocation.X, (float)lastMarkerLocation.Y);

                            ActiveUPC.handleMouseUp(upArgs);
                        }
                        else
                        {
                            // Without a measure tool, a plain left click is placed exactly on the
                            // hit.
                            downArgs = new MouseEventArgs(MouseButtons.Left, 1, lastMarkerLocation.X, lastMarkerLocation.Y, 0);
                            upArgs = new MouseEventArgs(MouseButtons.Left, 1, lastMarkerLocation.X, lastMarkerLocation.Y, 0);
                            ActiveUPC.handleMouseDown(downArgs);
                            ActiveUPC.handleMouseUp(upArgs);
                        }

                        // AutoSkip's index is the frame step, with index 0 treated as 1. Example:
                        // with Maximum 100, value 98 and step 2, 98 + 2 >= 100 stops tracking
                        // before the last step.
                        int skipNumber = AutoSkip.SelectedIndex;

                        if (skipNumber < 1)
                            skipNumber = 1;

                        if (trackBar1.Value + skipNumber >= trackBar1.Maximum)
                            break;

                        continue;
                    }

                    // A frame with no usable hit stops tracking after this message.
                    MessageBox.Show("Lost track.", "Lost track!", MessageBoxButtons.OK);
                    break;
                }
            }
            catch (Exception E)
            {
                // Any exception in the loop is shown with its stack trace; the finally block still
                // restores the form.
                MessageBox.Show(E.Message + "\n\n" + E.StackTrace, "Exception!");
            }
            finally
            {
                // Cleanup order: remove and dispose the temporary player, close the dialog, and
                // re-enable the form. Then a right click goes to the last marker location, which
                // may still be (0,0), followed by a left click at (0,0) on the active player.
                UPC.Close();
                this.SplitVid1And2.Panel1.Controls.Remove(UPC);
                UPC.Dispose();

                X.Close();
                X.Dispose();

                this.Enabled = true;

                downArgs = new MouseEventArgs(MouseButtons.Right, 1, lastMarkerLocation.X, lastMarkerLocation.Y, 0);
                upArgs = new MouseEventArgs(MouseButtons.Right, 1, lastMarkerLocation.X, lastMarkerLocation.Y, 0);
                ActiveUPC.handleMouseDown(downArgs);
                ActiveUPC.handleMouseUp(upArgs);

                downArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                upArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                
                ActiveUPC.handleMouseDown(downArgs);
                ActiveUPC.handleMouseUp(upArgs);
            }
        }


        /// <summary>
        /// These MouseDown handlers show the pressed image for the button, stretched over the track
        /// bar's background colour.
        /// </summary>
        private void ForwardStep_MouseDown(object sender, MouseEventArgs e)
        {
            rebrandBackgroundImage(ForwardStep, "StepRightPressed.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
        }

        private void BackStep_MouseDown(object sender, MouseEventArgs e)
        {
            rebrandBackgroundImage(BackStep, "StepLeftPressed.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
        }

        private void SetEndBtn_MouseDown(object sender, MouseEventArgs e)
        {
            rebrandBackgroundImage(SetEndBtn, "EndButtonPressed.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
        }

        private void SetBeginBtn_MouseDown(object sender, MouseEventArgs e)
        {
            rebrandBackgroundImage(SetBeginBtn, "BeginButtonPressed.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
        }

        /// <summary>
        /// Switches the lock-step image, makes SlowMotion follow the checkbox, and clears
        /// AutoReverse when lock step is turned off, before audio levels are recomputed.
        /// </summary>
        private void LockStepCB_CheckedChanged(object sender, EventArgs e)
        {
            string baseStepUp = LockStepCB.Checked ? "LockStepPressed.jpg" : "LockStep.jpg";
            rebrandBackgroundImage(LockStepCB, baseStepUp, ImageLayout.Stretch, false);

            SlowMotion.Checked = LockStepCB.Checked;

            if (LockStepCB.Checked == false)
                AutoReverse.Checked = false;

            setAudioLevels();
        }

        /// <summary>
        /// Finds the checked sine direction button; if several are checked, the last in the order
        /// left, right, up, down wins. Unchecking and rechecking it raises its CheckedChanged
        /// handlers again, which reapplies the direction. Nothing happens when none is checked.
        /// </summary>
        private void EKGCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton c = null;

            if (SineLeftButton.Checked == true)
                c = SineLeftButton;
            if (SineRightButton.Checked == true)
                c = SineRightButton;
            if (SineUpButton.Checked == true)
                c = SineUpButton;
            if (SineDownButton.Checked == true)
                c = SineDownButton;

            if (c != null)
            {
                c.Checked = false;
                c.Checked = true;
            }
        }

        /// <summary>
        /// Builds an AviSynth script in the temp folder that opens filename through
        /// DirectShowSource and runs dgbob on it. The user's answer to the field-order question
        /// picks dgbob's first argument. The script then becomes the input to trimFile, which
        /// writes the output video. The work runs only when dgbob.dll is present in the AviSynth
        /// 2.5 plugins folder under the 32-bit Program Files folder.
        /// </summary>
        private void convertTo60FPS(string filename)
        {
            string tempfilename = Path.GetTempPath() + "convertTo60.avs";

            if (File.Exists(ProgramFilesx86() + "\\avisynth 2.5\\plugins\\dgbob.dll"))
            {
                // File.Delete does not throw when the file is missing, so a first run with no old
                // script is fine.
                File.Delete(tempfilename);

                TextWriter tw = new StreamWriter(tempfilename);

                tw.WriteLine("clip=DirectShowSource(\"" + filename + "\")");

                if (MessageBox.Show(Translate.ReverseFieldOrder, "?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    tw.WriteLine("dgbob(clip,1,1)");
                else
                    tw.WriteLine("dgbob(clip,0,1)");
                tw.Close();

                // ChangeExtension replaces only the last extension: "clip.avi" becomes
                // "clip.DOUBLED.avi".
                string newfilename = Path.ChangeExtension(filename, "DOUBLED.avi");

                if (MessageBox.Show(Translate.CreateDeinterlacedVideoFile + " " + newfilename + " " + Translate.CreateDeinterlacedVideoFile2, Translate.FrameDoubler, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    return;

                // The output file is closed in the player first, in case it is already open.
                this.closeFile(newfilename);
                int firstframe = 0;
                int lastframe = 0;

                this.Cursor = Cursors.WaitCursor;

                // Start and end moments are both 0, and the script, not the source video, is given
                // as the input file.
                PlayerControl.PlayControlFileInfoClass Todo = new PlayerControl.PlayControlFileInfoClass();
                Todo.endMoment = lastframe;
                Todo.filename = tempfilename;
                Todo.startMoment = firstframe;
                trimFile(Todo, newfilename);
            }
            else
                MessageBox.Show(Translate.FrameDoublingNotInstalled, Translate.IncompleteInstallation, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// A 64-bit process has an 8-byte IntPtr, and Windows sets PROCESSOR_ARCHITEW6432 only for
        /// a 32-bit process running on 64-bit Windows. In either case the 32-bit program folder is
        /// ProgramFiles(x86); otherwise it is ProgramFiles.
        /// </summary>
        private static string ProgramFilesx86()
        {
            if (8 == IntPtr.Size
                || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }

        private void panel10_Paint(object sender, PaintEventArgs e)
        {
            // The logo is shown only if the branding panel can hold the left spacer plus the logo.
            // The spacer's width comes from the previous paint.
            if (BottomBrandingPanel.Width >= (BottomImageLeftPanel.Width + BottomImagePanel.Width))
                BottomImagePanel.Visible = true;
            else
                BottomImagePanel.Visible = false;
            
            if (BottomImagePanel.Visible)
            {
                int logoWidth = BottomImagePanel.Width;
                // Centres the logo by sizing the left spacer: a 800-pixel panel with a 200-pixel
                // logo gives a 300-pixel spacer.
                int SpaceOnEitherSide = BottomBrandingPanel.Width / 2 - logoWidth / 2;
                BottomImageLeftPanel.Width = SpaceOnEitherSide;
            }
        }

        /// <summary>
        /// Flips lightState and signals the new state only by creating an empty LightsOn.txt or
        /// LightsOff.txt in the OSCTrigger folder under the temp path. File.Create overwrites an
        /// existing file and throws if that folder does not exist.
        /// </summary>
        private void toggleLights()
        {
            lightState = ! lightState;
            string lightfilename = System.IO.Path.GetTempPath() + @"OSCTrigger\Lights";
            lightfilename += lightState ? "On.txt" : "Off.txt";

            FileStream lightstream = File.Create(lightfilename, 1);
            lightstream.Close();
        }

        private void PresetsButton_MouseHover(object sender, EventArgs e)
        {
            // Simply hovering over the presets button calls processLoadPreset, with a null
            // argument.
            processLoadPreset(null);
        }

        private void ShowHideTools_Click(object sender, EventArgs e)
        {
            // While the ribbon is visible, the side-panel toggle does nothing.
            if (c1Ribbon1.Visible)
                return;
            else
                showHideToolPanel(!SideToolsPanel.Visible);
        }

        private void showHideToolPanel(bool showIt)
        {
            // With the "galredex" branding folder, the checkbox panel is always shown and the side
            // tools are always hidden, whatever showIt says.
            bool b = rebrandingFolder.ToLower().Contains("galredex");
            CheckboxPanel.Visible = b ? true : showIt;
            SideToolsPanel.Visible = b ? false : showIt;
            // The arrow text follows the panel's actual visibility, which the branding rule may
            // set differently from showIt.
            ShowHideTools.Text = SideToolsPanel.Visible ? ">" : "<";
        }

        private void SineAmplitude_Scroll(object sender, EventArgs e)
        {
            // The slider value goes to every player's settings, so all views share one sine
            // amplitude.
            foreach (PlayerControl UP in Ucontrols)
                UP.vs.Settings.SineAmplitudeScale = (float) SineAmplitude.Value;
        }

        /// <summary>
        /// Turning the stopwatch on also marks the current position as the begin point through
        /// SetBeginBtn_Click and shows "[0.000s]" on every player. Turning it off clears that text.
        /// Refresh forces each player to redraw the new text.
        /// </summary>
        private void ToggleStopWatch()
        {
            StopWatchChecked = ! StopWatchChecked;
            string restore = "";
            if (StopWatchChecked)
            {
                SetBeginBtn_Click(null, null);
                restore = "[0.000s]";
            }

            for (int i = 0; i < Ucontrols.Count(); i++)
            {
                Ucontrols[i].userText = restore;
                Ucontrols[i].Refresh();
            }
                
        }

        private void StopWatchButton_Click(object sender, EventArgs e)
        {
            ToggleStopWatch();
        }

        private void EmbedDrawingsCB_CheckedChanged(object sender, EventArgs e)
        {
            // The license check applies only to checking the box. When the box is unchecked here,
            // this handler runs again with Checked false, passes the check and pushes false to
            // every capture control.
            if (getLicenseLevel() != LicenseType.Elite && EmbedDrawingsCB.Checked == true)
            {
                MessageBox.Show(EmbedDrawingsCB.Text + "\n\n" + Translate.FeatureNotIncluded, Translate.NotLicensed);
                EmbedDrawingsCB.Checked = false;
                return;
            }

            foreach (PlayerControl UP in Ucontrols)
            {
                // Players without a capture control are skipped.
                if (UP.captureCtl == null)
                    continue;
                
                UP.captureCtl.EmbedDrawingsCB.Checked = EmbedDrawingsCB.Checked;
            }
            // Re-runs the live-preview handler so the new embed setting takes effect.
            PreviewLive_CheckedChanged(null, null);
        }

        private void TrashPanel_DragDrop(object sender, DragEventArgs e)
        {
            // The filename data is first checked that it is present and if so, the filename read to the filename field.
            string filename = "";
            // Dropped files from the shell are deleted one by one. Any other drop is read as text
            // naming a single file.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string filenametoSave in filenames)
                    processDeleteFile(filenametoSave);
            }
            else
            {
                // Else if one is dragging avi motions from the thumbnail window, put that text (video location) in the 
                //  filename field for motion capture.
                filename = (string)e.Data.GetData(DataFormats.Text);
            }

            // if a filename is present, go ahead and process.
            if (filename != "")
                processDeleteFile(filename);
        }

        private void TrashPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Any dragged data is accepted as a move, so the panel shows the move cursor for
            // everything dragged over it.
            e.Effect = DragDropEffects.Move;
        }

        private void ShowDrawingNow_Click(object sender, EventArgs e)
        {
            showHideDrawing(Translate.ShowDrawingNow);
        }

        private void HideDrawingNow_Click(object sender, EventArgs e)
        {
            showHideDrawing(Translate.HideDrawingNow);
        }

        private void ShowDrawingAlways_Click(object sender, EventArgs e)
        {
            showHideDrawing(Translate.ShowDrawingAlways);
        }

        /// <summary>
        /// Shared by the three show/hide drawing buttons. Each passes its translated label as the
        /// command string to the active player. Unlicensed users get a message, and
        /// RevealAllDrawingsCB is forced back on.
        /// </summary>
        private void showHideDrawing(string command)
        {
            if (getLicenseLevel() != LicenseType.Elite)
            {
                MessageBox.Show(Translate.FeatureNotIncluded, Translate.NotLicensed);
                RevealAllDrawingsCB.Checked = true;
                return;
            }

            if (activeMicroPlayer == null)
                return;

            if (activeMicroPlayer is PlayerControl == false)
                return;

            // Unchecking Reveal All runs its handler, which makes the players honour drawing
            // timings so the per-drawing command has an effect.
            RevealAllDrawingsCB.Checked = false;
            ((PlayerControl)activeMicroPlayer).ShowHideDrawing(command);
            TellDCSomethingHasChanged();
            // Focus goes back to the track bar only when it is visible.
            if (trackBar1.Visible)
                trackBar1.Focus();
        }

        /// <summary>
        /// Checked means all drawings are shown regardless of their timings. Only Elite users may
        /// uncheck it; resetting it to true re-enters this handler, which then applies the checked
        /// state.
        /// </summary>
        private void RevealAllDrawingsCB_CheckedChanged(object sender, EventArgs e)
        {
            if (RevealAllDrawingsCB.Checked == false && getLicenseLevel() != LicenseType.Elite)
            {
                MessageBox.Show(Translate.FeatureNotIncluded, Translate.NotLicensed);
                RevealAllDrawingsCB.Checked = true;
                return;
            }

            foreach (PlayerControl p in Ucontrols)
                p.honorDrawingTimings = ! RevealAllDrawingsCB.Checked;

            TellDCSomethingHasChanged();
            if (trackBar1.Visible)
                trackBar1.Focus();
        }

        private void VolumeBar_Scroll(object sender, EventArgs e)
        {
            // Audio is on exactly when the volume is above the bar's minimum.
            AudioOnOff.Checked = VolumeBar.Value > VolumeBar.Minimum;

            setAudioLevels();
            trackBar1.Focus();
        }

        /// <summary>
        /// Lock step is forced on by any skip step above one frame, by auto-reverse, by a reverse
        /// playback direction, or by an open overlay on the first player; otherwise it is turned
        /// off. Ucontrols must hold at least one player. Changing LockStepCB raises its handler,
        /// which updates SlowMotion and audio.
        /// </summary>
        private void setLockStepIfNeeded()
        {
            bool lockStep = false;

            if (AutoSkip.SelectedIndex > 0)
                lockStep = true;
            if (AutoReverse.Checked == true)
                lockStep = true;
            if (AutoReverseGoingForward == false)
                lockStep = true;
            if (Ucontrols[0].OverlayOpen == true)
                lockStep = true;

            LockStepCB.Checked = lockStep;
            trackBar1.Focus();
        }

        private void AutoSkip_SelectedIndexChanged(object sender, EventArgs e)
        {
            setLockStepIfNeeded();

            // Each arrow or page step moves by index + 1 frames: index 2 steps 3 frames.
            trackBar1.LargeChange = trackBar1.SmallChange = AutoSkip.SelectedIndex + 1;
        }

        /// <summary>
        /// Ribbon layout for the "galredex" branding: the alpha slider is synced, the config button
        /// is removed, and the video slot and side tool panels are hidden.
        /// </summary>
        private void setupBasegalreDexRibbon()
        {
            ribbonAlphaSlider.Value = AlphaLevelSlider.Value;
            showConfigBtn = false;

            videoslotsPanel.Visible = false;

            // The ShowHideTools button is hidden after the panel call, so the tools cannot be
            // reopened from it.
            showHideToolPanel(false);
            ShowHideTools.Visible = false;
        }

        private void ribbonToggleButton31_Click(object sender, EventArgs e)
        {

        }

        private void c1Ribbon1_RibbonEvent(object sender, RibbonEventArgs e)
        {

        }

        /// <summary>
        /// The ribbon number does not match the video number: box 24 drives ShowVid5, 21 drives 2,
        /// 22 drives 3, 23 drives 4, 25 drives 6, 251 drives 7 and 252 drives 8. The sender must be
        /// a RibbonCheckBox, or the cast throws.
        /// </summary>
        private void ribbonCheckBox24_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid5.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonCheckBox21_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid2.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonCheckBox22_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid3.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonCheckBox23_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid4.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonCheckBox25_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid6.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonCheckBox251_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid7.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonCheckBox252_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid8.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonApplicationMenu1_DoubleClick(object sender, EventArgs e)
        {

        }

 

        /// <summary>
        /// Each drawing-tool button passes a fixed key to setNewTools. The arrow button uses
        /// "lightmouseleft".
        /// </summary>
        private void ribbonLineToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("line", null);
        }

        private void ribbonPolyToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("polyline", null);
        }

        private void ribbonCurveToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("polycurve", null);
        }

        private void ribbonArrowToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("lightmouseleft", null);
        }

        private void ribbonPolyArrowToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("polylinearrow", null);
        }

        private void ribbonCurveArrowToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("polycurvearrow", null);
        }

        private void ribbonCircleToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("circle", null);
        }

        private void ribbonBoxToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("square", null);
        }

        private void ribbonTargetToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("target", null);
        }

        private void ribbonAngleToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("angle", null);
        }

        private void ribbonQuickAngleToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("quickangle", null);
        }

        private void ribbonFreeToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("free", null);
        }

        private void ribbonSpotToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("spotlight", null);
        }

        private void ribbonPortToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("porthole", null);
        }


        private void ribbonTextToolBtn_Click(object sender, EventArgs e)
        {
            // Text, Trak, Undock, PreviewLive and Select follow this pattern: the ribbon button's
            // Pressed state is copied to the panel control, whose own handler runs when the value
            // changes.
            TextButton.Checked = ribbonTextToolBtn.Pressed;
        }

        private void ribbonZoomToolBtn_Click(object sender, EventArgs e)
        {
            setNewTools("zoom", null);
        }

        private void ribbonImageToolBtn_Click(object sender, EventArgs e)
        {
            // ImageButton is cleared first, so setting it again raises its change handler, which
            // asks for the picture.
            ImageButton.Checked = false;
            ImageButton.Checked = ribbonImageToolBtn.Pressed;
        }

        private void ribbonTrakToolBtn_Click(object sender, EventArgs e)
        {
            TrakButton.Checked = ribbonTrakToolBtn.Pressed;
        }

        private void ribbonAlphaSlider_Scroll(object sender, EventArgs e)
        {
            // After copying the value, the panel slider's Scroll handler is called directly so the
            // new alpha level is applied.
            AlphaLevelSlider.Value = ribbonAlphaSlider.Value;
            AlphaLevelSlider_Scroll(null, null);
        }

        private void ribbonVideoCB2_CheckedChanged(object sender, EventArgs e)
        {
            // This second set of ribbon video checkboxes drives the same ShowVid controls as the
            // handlers above, here with matching numbers.
            ShowVid2.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonVideoCB3_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid3.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbonVideoCB4_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid4.Checked = ((RibbonCheckBox)sender).Checked;

        }

        private void ribbonVideoCB5_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid5.Checked = ((RibbonCheckBox)sender).Checked;

        }

        private void ribbonVideoCB6_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid6.Checked = ((RibbonCheckBox)sender).Checked;

        }

        private void ribbonVideoCB7_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid7.Checked = ((RibbonCheckBox)sender).Checked;

        }

        private void ribbonVideoCB8_CheckedChanged(object sender, EventArgs e)
        {
            ShowVid8.Checked = ((RibbonCheckBox)sender).Checked;
        }

        private void ribbon1x1_Click(object sender, EventArgs e)
        {
            // The layout buttons reuse the film-strip menu handlers, passing null sender and
            // arguments.
            FilmStripNone_Click(null, null);
        }

        private void ribbon1x4_Click(object sender, EventArgs e)
        {
            Film1x4_Click(null, null);
        }

        private void ribbon1x8_Click(object sender, EventArgs e)
        {
            Film1x8_Click(null, null);
        }

        private void ribbon2x4_Click(object sender, EventArgs e)
        {
            Film2x4_Click(null, null);
        }

        private void ribbonThumbsBtn_Click(object sender, EventArgs e)
        {
            ShowThumbs_Click(null, null);
        }

        private void ribbonSnapBtn_Click(object sender, EventArgs e)
        {
            SnapShot_Click(null, null);
        }

        private void ribbonUndockBtn_Click(object sender, EventArgs e)
        {
            UnDock.Checked = ribbonUndockBtn.Pressed;
        }

        private void ribbonShowDrawingNowBtn_Click(object sender, EventArgs e)
        {
            // Going through the same Click handlers keeps the license check in showHideDrawing for
            // ribbon users.
            ShowDrawingNow_Click(null, null);
        }

        private void ribbonHideDrawingNowBtn_Click(object sender, EventArgs e)
        {
            HideDrawingNow_Click(null, null);
        }

        private void ribbonShowDrawingsAlwaysBtn_Click(object sender, EventArgs e)
        {
            ShowDrawingAlways_Click(null, null);
        }

        private void RibbonRevealAllDrawingsBtn_Click(object sender, EventArgs e)
        {
            // Setting the checkbox runs its handler, including its license check.
            RevealAllDrawingsCB.Checked = RibbonRevealAllDrawingsBtn.Pressed;
        }

        private void ribbonPreviewLiveBtn_Click(object sender, EventArgs e)
        {
            PreviewLive.Checked = ribbonPreviewLiveBtn.Pressed;
        }

        private void ribbonConfigBtn_Click(object sender, EventArgs e)
        {
            // Config, Delete and Clear All call the panel buttons' Click handlers with null
            // arguments.
            ConfigButton_Click(null, null);
        }

        private void ribbonSelectBtn_Click(object sender, EventArgs e)
        {
            SelectButton.Checked = ribbonSelectBtn.Pressed;
        }

        private void ribbonDeleteBtn_Click(object sender, EventArgs e)
        {
            DeleteButton_Click(null, null);
        }

        private void ribbonClearAllBtn_Click(object sender, EventArgs e)
        {
            ClearAll_Click(null, null);
        }
        

    }
}
