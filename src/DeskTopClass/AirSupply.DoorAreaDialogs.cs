#pragma warning disable 1591

namespace RALTERIX.DeskTopClass {
    using System;
    
    
    /// <summary>
    /// AirSupply
    /// </summary>
    public partial class AirSupply : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Opens the third entry of listURL with the shell's default handler. Process.Start throws
        /// if nothing can open it, so the error is shown in a message box rather than left to
        /// escape the mouse handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenLink_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The array must hold at least three entries, or indexing throws before the try block
            // is entered.
            string link = listURL[2];

            // Only Process.Start is guarded. An out-of-range index on listURL above is outside the
            // try block and is not caught here.
            try
            {
                // The returned Process object is discarded. The handler does not wait for the
                // launched program and keeps no reference to it.
                System.Diagnostics.Process.Start(link);
            }
            catch (System.Exception ex)
            {
                // Only the exception's message text is shown. The handler then returns normally,
                // so the mouse event completes as if nothing had failed.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the door-area dialog that matches the current supply position, then writes its
        /// results into the text boxes and recalculates the air volumes. Position 0 uses the stair
        /// dialog. Position 1 uses the front-room dialog, or the front-room-plus-stair dialog when
        /// the surrounding condition is 1. Any other position opens no dialog but still refreshes
        /// the text boxes and volumes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateDoorArea_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // intSeversPositionSelectedIndex picks both the dialog here and the display branch
            // further down. Values other than 0 and 1 skip both branches and go straight to the
            // update calls at the end.
            if (intSeversPositionSelectedIndex == 0) {
                
                // The current field values are passed in so the dialog opens pre-filled with what
                // the user last entered.
                RALTERIX.Views.StairDoorAreaCalculateWindow stairWindow = new RALTERIX.Views.StairDoorAreaCalculateWindow(intLayerNumbers_Stair, dblDoorOneWidth_Layer1_Stair, dblDoorOneHeight_Layer1_Stair, IsSingleDoorOne_Layer1_Stair, dblDoorOneCrackWidth_Layer1_Stair, intDoorOneNumber_Layer1_Stair, dblDoorTwoWidth_Layer1_Stair, dblDoorTwoHeight_Layer1_Stair, IsSingleDoorTwo_Layer1_Stair, dblDoorTwoCrackWidth_Layer1_Stair, intDoorTwoNumber_Layer1_Stair, dblDoorThreeWidth_Layer1_Stair, dblDoorThreeHeight_Layer1_Stair, IsSingleDoorThree_Layer1_Stair, dblDoorThreeCrackWidth_Layer1_Stair, intDoorThreeNumber_Layer1_Stair, dblDoorOneWidth_Layer2_Stair, dblDoorOneHeight_Layer2_Stair, IsSingleDoorOne_Layer2_Stair, dblDoorOneCrackWidth_Layer2_Stair, intDoorOneNumber_Layer2_Stair, dblDoorTwoWidth_Layer2_Stair, dblDoorTwoHeight_Layer2_Stair, IsSingleDoorTwo_Layer2_Stair, dblDoorTwoCrackWidth_Layer2_Stair, intDoorTwoNumber_Layer2_Stair, dblDoorThreeWidth_Layer2_Stair, dblDoorThreeHeight_Layer2_Stair, IsSingleDoorThree_Layer2_Stair, dblDoorThreeCrackWidth_Layer2_Stair, intDoorThreeNumber_Layer2_Stair, dblDoorOneWidth_Layer3_Stair, dblDoorOneHeight_Layer3_Stair, IsSingleDoorOne_Layer3_Stair, dblDoorOneCrackWidth_Layer3_Stair, intDoorOneNumber_Layer3_Stair, dblDoorTwoWidth_Layer3_Stair, dblDoorTwoHeight_Layer3_Stair, IsSingleDoorTwo_Layer3_Stair, dblDoorTwoCrackWidth_Layer3_Stair, intDoorTwoNumber_Layer3_Stair, dblDoorThreeWidth_Layer3_Stair, dblDoorThreeHeight_Layer3_Stair, IsSingleDoorThree_Layer3_Stair, dblDoorThreeCrackWidth_Layer3_Stair, intDoorThreeNumber_Layer3_Stair);

                // Subscribe before ShowDialog. The handler writes the results back into this
                // control's fields while the dialog is open.
                stairWindow.StairDoorAreaCalculateWindowPassValues += new RALTERIX.Views.StairDoorAreaCalculateWindowPassValuesEventHandler(StairDoorAreaCalculateWindow_PassValues);

                // ShowDialog blocks until the dialog closes, so the fields read below already hold
                // whatever the handler stored. If the dialog closes without raising the event, the
                // fields keep their earlier values and the text boxes show those.
                stairWindow.ShowDialog();
                
            }
            else if (intSeversPositionSelectedIndex == 1) {
                
                // Surrounding condition 1 gets the dialog that collects both front-room and stair
                // doors and returns a velocity for each floor. Every other value uses the
                // front-room-only dialog.
                if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1) {
                    
                    // The constructor takes 55 arguments: the layer count, then for each of the
                    // three floors nine front-room values and nine stair values. Each door
                    // contributes a width, a height and an integer count, with no single-door flag
                    // or crack width as in the stair dialog. The argument order has to match the
                    // constructor's parameter order exactly, because many neighbouring arguments
                    // share a type and a swap would compile.
                    RALTERIX.Views.ForntRoomSupplyStairNaturalDoorAreaWindow frontRoomStairWindow = new RALTERIX.Views.ForntRoomSupplyStairNaturalDoorAreaWindow(intLayerNumbers_FrontRoomStair, dblFrontRoomDoorOneWidth_Layer1, dblFrontRoomDoorOneHeight_Layer1, intFrontRoomDoorOneNumber_Layer1, dblFrontRoomDoorTwoWidth_Layer1, dblFrontRoomDoorTwoHeight_Layer1, intFrontRoomDoorTwoNumber_Layer1, dblFrontRoomDoorThreeWidth_Layer1, dblFrontRoomDoorThreeHeight_Layer1, intFrontRoomDoorThreeNumber_Layer1, dblStairDoorOneWidth_Layer1, dblStairDoorOneHeight_Layer1, intStairDoorOneNumber_Layer1, dblStairDoorTwoWidth_Layer1, dblStairDoorTwoHeight_Layer1, intStairDoorTwoNumber_Layer1, dblStairDoorThreeWidth_Layer1, dblStairDoorThreeHeight_Layer1, intStairDoorThreeNumber_Layer1, dblFrontRoomDoorOneWidth_Layer2, dblFrontRoomDoorOneHeight_Layer2, intFrontRoomDoorOneNumber_Layer2, dblFrontRoomDoorTwoWidth_Layer2, dblFrontRoomDoorTwoHeight_Layer2, intFrontRoomDoorTwoNumber_Layer2, dblFrontRoomDoorThreeWidth_Layer2, dblFrontRoomDoorThreeHeight_Layer2, intFrontRoomDoorThreeNumber_Layer2, dblStairDoorOneWidth_Layer2, dblStairDoorOneHeight_Layer2, intStairDoorOneNumber_Layer2, dblStairDoorTwoWidth_Layer2, dblStairDoorTwoHeight_Layer2, intStairDoorTwoNumber_Layer2, dblStairDoorThreeWidth_Layer2, dblStairDoorThreeHeight_Layer2, intStairDoorThreeNumber_Layer2, dblFrontRoomDoorOneWidth_Layer3, dblFrontRoomDoorOneHeight_Layer3, intFrontRoomDoorOneNumber_Layer3, dblFrontRoomDoorTwoWidth_Layer3, dblFrontRoomDoorTwoHeight_Layer3, intFrontRoomDoorTwoNumber_Layer3, dblFrontRoomDoorThreeWidth_Layer3, dblFrontRoomDoorThreeHeight_Layer3, intFrontRoomDoorThreeNumber_Layer3, dblStairDoorOneWidth_Layer3, dblStairDoorOneHeight_Layer3, intStairDoorOneNumber_Layer3, dblStairDoorTwoWidth_Layer3, dblStairDoorTwoHeight_Layer3, intStairDoorTwoNumber_Layer3, dblStairDoorThreeWidth_Layer3, dblStairDoorThreeHeight_Layer3, intStairDoorThreeNumber_Layer3);

                    // ForntRoomSupplyStairNaturalDoorAreaWindow_PassValues copies per-floor areas
                    // and velocities into fields that the display branch below multiplies into
                    // flows.
                    frontRoomStairWindow.ForntRoomSupplyStairNaturalDoorAreaWindowPassValues += new RALTERIX.Views.ForntRoomSupplyStairNaturalDoorAreaWindowPassValuesEventHandler(ForntRoomSupplyStairNaturalDoorAreaWindow_PassValues);

                    // Modal call. The per-floor areas and velocities used below are read only
                    // after this returns.
                    frontRoomStairWindow.ShowDialog();
                    
                } else {
                    
                    // The constructor takes 28 arguments: the layer count, then three doors per
                    // floor for three floors, each as width, height and count. No velocities are
                    // passed in or returned for this case.
                    RALTERIX.Views.FrontRoomDoorAreaCalculateWindow frontRoomWindow = new RALTERIX.Views.FrontRoomDoorAreaCalculateWindow(intLayerNumbers_FrontRoom, dblDoorOneWidth_Layer1_FrontRoom, dblDoorOneHeight_Layer1_FrontRoom, intDoorOneNumber_Layer1_FrontRoom, dblDoorTwoWidth_Layer1_FrontRoom, dblDoorTwoHeight_Layer1_FrontRoom, intDoorTwoNumber_Layer1_FrontRoom, dblDoorThreeWidth_Layer1_FrontRoom, dblDoorThreeHeight_Layer1_FrontRoom, intDoorThreeNumber_Layer1_FrontRoom, dblDoorOneWidth_Layer2_FrontRoom, dblDoorOneHeight_Layer2_FrontRoom, intDoorOneNumber_Layer2_FrontRoom, dblDoorTwoWidth_Layer2_FrontRoom, dblDoorTwoHeight_Layer2_FrontRoom, intDoorTwoNumber_Layer2_FrontRoom, dblDoorThreeWidth_Layer2_FrontRoom, dblDoorThreeHeight_Layer2_FrontRoom, intDoorThreeNumber_Layer2_FrontRoom, dblDoorOneWidth_Layer3_FrontRoom, dblDoorOneHeight_Layer3_FrontRoom, intDoorOneNumber_Layer3_FrontRoom, dblDoorTwoWidth_Layer3_FrontRoom, dblDoorTwoHeight_Layer3_FrontRoom, intDoorTwoNumber_Layer3_FrontRoom, dblDoorThreeWidth_Layer3_FrontRoom, dblDoorThreeHeight_Layer3_FrontRoom, intDoorThreeNumber_Layer3_FrontRoom);

                    // FrontRoomDoorAreaCalculateWindow_PassValues stores the per-floor total areas
                    // and the average area that the front-room display branch reads.
                    frontRoomWindow.FrontRoomDoorAreaCalculateWindowPassValues += new RALTERIX.Views.FrontRoomDoorAreaCalculateWindowPassValuesEventHandler(FrontRoomDoorAreaCalculateWindow_PassValues);

                    // Modal call. The front-room fields read below hold the handler's values once
                    // this returns.
                    frontRoomWindow.ShowDialog();
                    
                }
                
            }

            // The display branch repeats the dialog branch's tests. It runs after the dialog has
            // closed and the handler has updated the fields.
            if (intSeversPositionSelectedIndex == 0) {
                
                // Each text box write is guarded by a null test, so a named element that does not
                // exist skips its own display without throwing, while the rest of the method
                // continues.
                if ((this.OpenDoorAreaOneLayer_Stair_TextBox != null)) {
                    
                    if ((this.OpenDoorAreaOneLayer_Stair_TextBox != null)) {
                        
                        // Only the average door area is formatted. The crack area below uses the
                        // default ToString, which follows the current culture.
                        this.OpenDoorAreaOneLayer_Stair_TextBox.Text = dblDoorAverageArea_Stair.ToString(EncryptedStrings.Get(94932));
                    }
                }

                // The crack-area box is guarded on its own, so it is written even if the
                // average-area box is missing.
                if ((this.OneDoorLeakArea_TextBox != null)) {
                    
                    // dblDoorAverageCrackArea_Stair is the averageCrackArea that
                    // StairDoorAreaCalculateWindow_PassValues stored, or its earlier value if the
                    // dialog never raised the event.
                    this.OneDoorLeakArea_TextBox.Text = dblDoorAverageCrackArea_Stair.ToString();
                }
                
            }
            else if (intSeversPositionSelectedIndex == 1) {
                
                // The display branch checks the surrounding condition again rather than recording
                // which dialog was opened above. If that index changed while the dialog was open,
                // the display would follow the new value.
                if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1) {
                    
                    // Shows the average area stored by
                    // ForntRoomSupplyStairNaturalDoorAreaWindow_PassValues.
                    if ((this.OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)) {
                        
                        // The average area and average velocity use the format string returned by
                        // EncryptedStrings.Get(94932). The per-floor values below use
                        // EncryptedStrings.Get(96600), so the two groups can be formatted
                        // differently.
                        this.OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text = dblFrontRoomDoorAverageArea_FrontRoomStair.ToString(EncryptedStrings.Get(94932));
                    }

                    // The average velocity comes straight from the dialog's averageVelocity
                    // argument and is not derived from the three floor velocities here.
                    if ((this.DoorWindSpeed_Calculate_TextBox != null)) {
                        
                        this.DoorWindSpeed_Calculate_TextBox.Text = dblDoorAverageVelocity_FrontRoomStair.ToString(EncryptedStrings.Get(94932));
                    }

                    // Each floor's block computes that floor's flow from the values the dialog
                    // returned, then shows it.
                    if (intLayerNumbers_FrontRoomStair == 2 || intLayerNumbers_FrontRoomStair == 3) {
                        
                        // All three floor blocks use the same test, which admits only layer counts
                        // 2 and 3. For a count of 1 or any other value, none of the floor blocks
                        // run. The flow fields then keep their earlier values and the floor text
                        // boxes are not rewritten.
                        if ((this.dblDoorTatolArea_Layer1_FrontRoomStair_TextBox != null)) {
                            
                            // The floor-1 total area is frontRoomDoorTotalArea1 as the dialog
                            // passed it. It covers the front-room doors, and the stair door sizes
                            // do not enter it here.
                            this.dblDoorTatolArea_Layer1_FrontRoomStair_TextBox.Text = dblFrontRoomDoorTatolArea_Layer1.ToString(EncryptedStrings.Get(96600));
                        }

                        if ((this.dblDoorVelocity_Layer1_FrontRoomStair_TextBox != null)) {
                            
                            // dblDoorVelocity_Layer1 is the dialog's doorVelocity1. Each floor
                            // keeps its own velocity in this case, unlike the front-room-only
                            // branch.
                            this.dblDoorVelocity_Layer1_FrontRoomStair_TextBox.Text = dblDoorVelocity_Layer1.ToString(EncryptedStrings.Get(96600));
                        }

                        // The dialog returns area and velocity per second, so multiplying by 3600
                        // gives flow per hour. For example, 2.0 × 0.7 × 3600 = 5040.
                        dblDoorFlow_FrontRoomStair_Layer1 = (dblFrontRoomDoorTatolArea_Layer1 * dblDoorVelocity_Layer1 * 3600);

                        // The flow field above is assigned outside this null test, so it is
                        // updated even when the flow text box does not exist.
                        if ((this.Flow_Layer1_FrontRoomStair_TextBox != null)) {
                            
                            // Shows the floor-1 flow, for example 6480 when the area is 1.5 and
                            // the velocity is 1.2, since 1.5 × 1.2 × 3600 = 6480.
                            this.Flow_Layer1_FrontRoomStair_TextBox.Text = dblDoorFlow_FrontRoomStair_Layer1.ToString(EncryptedStrings.Get(96600));
                        }
                        
                    }
                    
                    // This is the same test as the first floor's block, so the second floor is
                    // written for a count of 2 or 3.
                    if (intLayerNumbers_FrontRoomStair == 2 || intLayerNumbers_FrontRoomStair == 3) {
                        
                        if ((this.dblDoorTatolArea_Layer2_FrontRoomStair_TextBox != null)) {
                            
                            // Shows frontRoomDoorTotalArea2 as stored by the handler.
                            this.dblDoorTatolArea_Layer2_FrontRoomStair_TextBox.Text = dblFrontRoomDoorTatolArea_Layer2.ToString(EncryptedStrings.Get(96600));
                        }

                        if ((this.dblDoorVelocity_Layer2_FrontRoomStair_TextBox != null)) {
                            
                            // Shows the dialog's doorVelocity2 for the second floor.
                            this.dblDoorVelocity_Layer2_FrontRoomStair_TextBox.Text = dblDoorVelocity_Layer2.ToString(EncryptedStrings.Get(96600));
                        }

                        // Same per-hour conversion for the second floor, using that floor's own
                        // returned velocity.
                        dblDoorFlow_FrontRoomStair_Layer2 = (dblFrontRoomDoorTatolArea_Layer2 * dblDoorVelocity_Layer2 * 3600);

                        if ((this.Flow_Layer2_FrontRoomStair_TextBox != null)) {
                            
                            // The second-floor flow is shown with the same per-floor format as its
                            // area and velocity.
                            this.Flow_Layer2_FrontRoomStair_TextBox.Text = dblDoorFlow_FrontRoomStair_Layer2.ToString(EncryptedStrings.Get(96600));
                        }
                        
                    }
                    
                    // This block is also entered for a layer count of 2, so the third floor's
                    // area, velocity and flow are written whenever the second floor's are.
                    if (intLayerNumbers_FrontRoomStair == 2 || intLayerNumbers_FrontRoomStair == 3) {
                        
                        if ((this.dblDoorTatolArea_Layer3_FrontRoomStair_TextBox != null)) {
                            
                            // Shows frontRoomDoorTotalArea3 as stored by the handler.
                            this.dblDoorTatolArea_Layer3_FrontRoomStair_TextBox.Text = dblFrontRoomDoorTatolArea_Layer3.ToString(EncryptedStrings.Get(96600));
                        }

                        if ((this.dblDoorVelocity_Layer3_FrontRoomStair_TextBox != null)) {
                            
                            // Shows doorVelocity3, the third floor's own velocity from the dialog.
                            this.dblDoorVelocity_Layer3_FrontRoomStair_TextBox.Text = dblDoorVelocity_Layer3.ToString(EncryptedStrings.Get(96600));
                        }

                        // Same per-hour conversion for the third floor.
                        dblDoorFlow_FrontRoomStair_Layer3 = (dblFrontRoomDoorTatolArea_Layer3 * dblDoorVelocity_Layer3 * 3600);

                        // The third-floor flow field is already assigned at this point, whether or
                        // not this text box exists.
                        if ((this.Flow_Layer3_FrontRoomStair_TextBox != null)) {
                            
                            // Shows the third-floor flow, for example 3.0 × 0.5 × 3600 = 5400.
                            this.Flow_Layer3_FrontRoomStair_TextBox.Text = dblDoorFlow_FrontRoomStair_Layer3.ToString(EncryptedStrings.Get(96600));
                        }
                        
                    }

                } else {
                    
                    // Shows the averageArea from FrontRoomDoorAreaCalculateWindow_PassValues,
                    // using the same format string as the other averages.
                    if ((this.OpenDoorAreaOneLayer_FrontRoom_TextBox != null)) {
                        
                        if ((this.OpenDoorAreaOneLayer_FrontRoom_TextBox != null)) {
                            
                            this.OpenDoorAreaOneLayer_FrontRoom_TextBox.Text = dblDoorAverageArea_FrontRoom.ToString(EncryptedStrings.Get(94932));
                        }
                    }

                    // In the front-room-only case, every floor uses the same velocity,
                    // dblOpenDoorWindSpeed_Stair_FrontRoom. Only the door area differs between
                    // floors.
                    if (intLayerNumbers_FrontRoom == 2 || intLayerNumbers_FrontRoom == 3) {
                        
                        // The per-floor total areas shown here come from the totalArea1 to
                        // totalArea3 arguments of FrontRoomDoorAreaCalculateWindow_PassValues.
                        if ((this.dblDoorTatolArea_Layer1_FrontRoom_TextBox != null)) {
                            
                            // The total area is shown as the dialog computed it, with no
                            // recalculation from the door sizes.
                            this.dblDoorTatolArea_Layer1_FrontRoom_TextBox.Text = dblDoorTatolArea_Layer1_FrontRoom.ToString(EncryptedStrings.Get(96600));
                        }

                        // The velocity box for each floor shows
                        // dblOpenDoorWindSpeed_Stair_FrontRoom. No handler in this file sets that
                        // field, so it holds whatever the rest of the control last stored.
                        if ((this.dblDoorVelocity_Layer1_FrontRoom_TextBox != null)) {
                            
                            this.dblDoorVelocity_Layer1_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(EncryptedStrings.Get(96600));
                        }

                        // Per-hour flow from a per-second velocity. For example, 1.8 × 0.7 × 3600
                        // = 4536.
                        dblDoorFlow_FrontRoom_Layer1 = (dblDoorTatolArea_Layer1_FrontRoom * dblOpenDoorWindSpeed_Stair_FrontRoom * 3600);

                        // The flow field is set just above, outside this null test, so it changes
                        // even if the flow text box is missing.
                        if ((this.Flow_Layer1_FrontRoom_TextBox != null)) {
                            
                            // With two floors of equal area, both flows come out equal, because
                            // the velocity is shared. For example, 1.8 at 0.7 gives 4536 on each
                            // floor.
                            this.Flow_Layer1_FrontRoom_TextBox.Text = dblDoorFlow_FrontRoom_Layer1.ToString(EncryptedStrings.Get(96600));
                        }
                        
                    }
                    
                    if (intLayerNumbers_FrontRoom == 2 || intLayerNumbers_FrontRoom == 3) {
                        
                        // Shows totalArea2 from the front-room dialog.
                        if ((this.dblDoorTatolArea_Layer2_FrontRoom_TextBox != null)) {
                            
                            this.dblDoorTatolArea_Layer2_FrontRoom_TextBox.Text = dblDoorTatolArea_Layer2_FrontRoom.ToString(EncryptedStrings.Get(96600));
                        }

                        if ((this.dblDoorVelocity_Layer2_FrontRoom_TextBox != null)) {
                            
                            // This is the same shared velocity shown on floor 1, not a
                            // second-floor value.
                            this.dblDoorVelocity_Layer2_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(EncryptedStrings.Get(96600));
                        }

                        // Same shared velocity and per-hour conversion for the second floor.
                        dblDoorFlow_FrontRoom_Layer2 = (dblDoorTatolArea_Layer2_FrontRoom * dblOpenDoorWindSpeed_Stair_FrontRoom * 3600);

                        if ((this.Flow_Layer2_FrontRoom_TextBox != null)) {
                            
                            // Shows the second-floor flow, which differs from floor 1 only through
                            // its area.
                            this.Flow_Layer2_FrontRoom_TextBox.Text = dblDoorFlow_FrontRoom_Layer2.ToString(EncryptedStrings.Get(96600));
                        }
                        
                    }
                    
                    // As in the front-room-plus-stair branch, this test also admits a count of 2,
                    // so the third floor's values are written for two-floor buildings as well.
                    if (intLayerNumbers_FrontRoom == 2 || intLayerNumbers_FrontRoom == 3) {
                        
                        if ((this.dblDoorTatolArea_Layer3_FrontRoom_TextBox != null)) {
                            
                            // Shows totalArea3 from the front-room dialog.
                            this.dblDoorTatolArea_Layer3_FrontRoom_TextBox.Text = dblDoorTatolArea_Layer3_FrontRoom.ToString(EncryptedStrings.Get(96600));
                        }

                        if ((this.dblDoorVelocity_Layer3_FrontRoom_TextBox != null)) {
                            
                            // The third floor again shows the shared velocity.
                            this.dblDoorVelocity_Layer3_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(EncryptedStrings.Get(96600));
                        }

                        // Same shared velocity and per-hour conversion for the third floor.
                        dblDoorFlow_FrontRoom_Layer3 = (dblDoorTatolArea_Layer3_FrontRoom * dblOpenDoorWindSpeed_Stair_FrontRoom * 3600);

                        if ((this.Flow_Layer3_FrontRoom_TextBox != null)) {
                            
                            // Shows the third-floor flow, for example 2.4 × 0.7 × 3600 = 6048.
                            this.Flow_Layer3_FrontRoom_TextBox.Text = dblDoorFlow_FrontRoom_Layer3.ToString(EncryptedStrings.Get(96600));
                        }
                        
                    }
                }
                
            }

            // These run after every text box above has been written, so they see the new dialog
            // results. They are called on every path, even when no dialog was opened.
            this.UpdateAirSupplyValues();

            this.UpdateAirSupplyValues();

            // UpdateAirValveVelocity_FrontRoom runs last, after the supply values have been
            // refreshed from the new fields.
            this.UpdateAirValveVelocity_FrontRoom();
        }
        
        /// <summary>
        /// Event target for FrontRoomDoorAreaCalculateWindow. It stores every entered value so the
        /// next opening is pre-filled, along with the per-floor total areas and the average area
        /// that CalculateDoorArea_Click displays. It only copies values and does no checks of its
        /// own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrontRoomDoorAreaCalculateWindow_PassValues(int layerNumbers, double doorOneWidth1, double doorOneHeight1, int doorOneNumber1, double doorTwoWidth1, double doorTwoHeight1, int doorTwoNumber1, double doorThreeWidth1, double doorThreeHeight1, int doorThreeNumber1, double doorOneWidth2, double doorOneHeight2, int doorOneNumber2, double doorTwoWidth2, double doorTwoHeight2, int doorTwoNumber2, double doorThreeWidth2, double doorThreeHeight2, int doorThreeNumber2, double doorOneWidth3, double doorOneHeight3, int doorOneNumber3, double doorTwoWidth3, double doorTwoHeight3, int doorTwoNumber3, double doorThreeWidth3, double doorThreeHeight3, int doorThreeNumber3, double totalArea1, double totalArea2, double totalArea3, double averageArea)
        {
            // The front-room layer count is kept separately from the stair and
            // front-room-plus-stair counts. The display branch tests this count for 2 or 3 before
            // writing any floor.
            intLayerNumbers_FrontRoom = layerNumbers;
            // Values are copied in the order of the event's parameter list: floor by floor, and
            // within each floor door by door as width, height and count. Neighbouring widths and
            // heights share the double type, so a change in the dialog's argument order would swap
            // them without a compile error.
            dblDoorOneWidth_Layer1_FrontRoom = doorOneWidth1;
            dblDoorOneHeight_Layer1_FrontRoom = doorOneHeight1;
            // Door counts are stored as int and are not checked here, so zero or negative counts
            // pass through unchanged.
            intDoorOneNumber_Layer1_FrontRoom = doorOneNumber1;
            dblDoorTwoWidth_Layer1_FrontRoom = doorTwoWidth1;
            dblDoorTwoHeight_Layer1_FrontRoom = doorTwoHeight1;
            intDoorTwoNumber_Layer1_FrontRoom = doorTwoNumber1;
            dblDoorThreeWidth_Layer1_FrontRoom = doorThreeWidth1;
            dblDoorThreeHeight_Layer1_FrontRoom = doorThreeHeight1;
            intDoorThreeNumber_Layer1_FrontRoom = doorThreeNumber1;
            // The second floor's nine values start here.
            dblDoorOneWidth_Layer2_FrontRoom = doorOneWidth2;
            dblDoorOneHeight_Layer2_FrontRoom = doorOneHeight2;
            intDoorOneNumber_Layer2_FrontRoom = doorOneNumber2;
            dblDoorTwoWidth_Layer2_FrontRoom = doorTwoWidth2;
            dblDoorTwoHeight_Layer2_FrontRoom = doorTwoHeight2;
            intDoorTwoNumber_Layer2_FrontRoom = doorTwoNumber2;
            dblDoorThreeWidth_Layer2_FrontRoom = doorThreeWidth2;
            dblDoorThreeHeight_Layer2_FrontRoom = doorThreeHeight2;
            intDoorThreeNumber_Layer2_FrontRoom = doorThreeNumber2;
            // The third floor's nine values start here.
            dblDoorOneWidth_Layer3_FrontRoom = doorOneWidth3;
            dblDoorOneHeight_Layer3_FrontRoom = doorOneHeight3;
            intDoorOneNumber_Layer3_FrontRoom = doorOneNumber3;
            dblDoorTwoWidth_Layer3_FrontRoom = doorTwoWidth3;
            dblDoorTwoHeight_Layer3_FrontRoom = doorTwoHeight3;
            intDoorTwoNumber_Layer3_FrontRoom = doorTwoNumber3;
            dblDoorThreeWidth_Layer3_FrontRoom = doorThreeWidth3;
            dblDoorThreeHeight_Layer3_FrontRoom = doorThreeHeight3;
            intDoorThreeNumber_Layer3_FrontRoom = doorThreeNumber3;
            // These three totals are shown per floor and multiplied by the shared speed and 3600
            // to give the front-room-only flows.
            dblDoorTatolArea_Layer1_FrontRoom = totalArea1;
            dblDoorTatolArea_Layer2_FrontRoom = totalArea2;
            dblDoorTatolArea_Layer3_FrontRoom = totalArea3;
            // Shown in OpenDoorAreaOneLayer_FrontRoom_TextBox after the dialog closes.
            dblDoorAverageArea_FrontRoom = averageArea;
        }

        /// <summary>
        /// Event target for the front-room-plus-stair dialog. For each floor it stores the
        /// front-room doors and their total area, the stair doors, and that floor's velocity. It
        /// also stores the overall average area and average velocity. CalculateDoorArea_Click later
        /// multiplies each floor's area by its velocity to get that floor's flow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForntRoomSupplyStairNaturalDoorAreaWindow_PassValues(int layerNumbers, double frontRoomDoorOneWidth1, double frontRoomDoorOneHeight1, int frontRoomDoorOneNumber1, double frontRoomDoorTwoWidth1, double frontRoomDoorTwoHeight1, int frontRoomDoorTwoNumber1, double frontRoomDoorThreeWidth1, double frontRoomDoorThreeHeight1, int frontRoomDoorThreeNumber1, double frontRoomDoorTotalArea1, double stairDoorOneWidth1, double stairDoorOneHeight1, int stairDoorOneNumber1, double stairDoorTwoWidth1, double stairDoorTwoHeight1, int stairDoorTwoNumber1, double stairDoorThreeWidth1, double stairDoorThreeHeight1, int stairDoorThreeNumber1, double doorVelocity1, double frontRoomDoorOneWidth2, double frontRoomDoorOneHeight2, int frontRoomDoorOneNumber2, double frontRoomDoorTwoWidth2, double frontRoomDoorTwoHeight2, int frontRoomDoorTwoNumber2, double frontRoomDoorThreeWidth2, double frontRoomDoorThreeHeight2, int frontRoomDoorThreeNumber2, double frontRoomDoorTotalArea2, double stairDoorOneWidth2, double stairDoorOneHeight2, int stairDoorOneNumber2, double stairDoorTwoWidth2, double stairDoorTwoHeight2, int stairDoorTwoNumber2, double stairDoorThreeWidth2, double stairDoorThreeHeight2, int stairDoorThreeNumber2, double doorVelocity2, double frontRoomDoorOneWidth3, double frontRoomDoorOneHeight3, int frontRoomDoorOneNumber3, double frontRoomDoorTwoWidth3, double frontRoomDoorTwoHeight3, int frontRoomDoorTwoNumber3, double frontRoomDoorThreeWidth3, double frontRoomDoorThreeHeight3, int frontRoomDoorThreeNumber3, double frontRoomDoorTotalArea3, double stairDoorOneWidth3, double stairDoorOneHeight3, int stairDoorOneNumber3, double stairDoorTwoWidth3, double stairDoorTwoHeight3, int stairDoorTwoNumber3, double stairDoorThreeWidth3, double stairDoorThreeHeight3, int stairDoorThreeNumber3, double doorVelocity3, double averageArea, double averageVelocity)
        {
            // The front-room-plus-stair branch tests this count before writing any floor's area,
            // velocity or flow.
            intLayerNumbers_FrontRoomStair = layerNumbers;

            // The first floor's front-room doors follow, each as width, height and count.
            dblFrontRoomDoorOneWidth_Layer1 = frontRoomDoorOneWidth1;

            dblFrontRoomDoorOneHeight_Layer1 = frontRoomDoorOneHeight1;

            intFrontRoomDoorOneNumber_Layer1 = frontRoomDoorOneNumber1;

            dblFrontRoomDoorTwoWidth_Layer1 = frontRoomDoorTwoWidth1;

            dblFrontRoomDoorTwoHeight_Layer1 = frontRoomDoorTwoHeight1;

            intFrontRoomDoorTwoNumber_Layer1 = frontRoomDoorTwoNumber1;

            dblFrontRoomDoorThreeWidth_Layer1 = frontRoomDoorThreeWidth1;

            dblFrontRoomDoorThreeHeight_Layer1 = frontRoomDoorThreeHeight1;

            intFrontRoomDoorThreeNumber_Layer1 = frontRoomDoorThreeNumber1;

            // This total area is the one multiplied by dblDoorVelocity_Layer1 to give the first
            // floor's flow.
            dblFrontRoomDoorTatolArea_Layer1 = frontRoomDoorTotalArea1;

            // In this file the stair door sizes are read only as constructor arguments when the
            // dialog is opened again. They do not enter the flow calculation here.
            dblStairDoorOneWidth_Layer1 = stairDoorOneWidth1;

            dblStairDoorOneHeight_Layer1 = stairDoorOneHeight1;

            intStairDoorOneNumber_Layer1 = stairDoorOneNumber1;

            dblStairDoorTwoWidth_Layer1 = stairDoorTwoWidth1;

            dblStairDoorTwoHeight_Layer1 = stairDoorTwoHeight1;

            intStairDoorTwoNumber_Layer1 = stairDoorTwoNumber1;

            dblStairDoorThreeWidth_Layer1 = stairDoorThreeWidth1;

            dblStairDoorThreeHeight_Layer1 = stairDoorThreeHeight1;

            intStairDoorThreeNumber_Layer1 = stairDoorThreeNumber1;

            // The first floor's own velocity, multiplied with dblFrontRoomDoorTatolArea_Layer1 and
            // 3600 for that floor's flow.
            dblDoorVelocity_Layer1 = doorVelocity1;

            // The second floor's front-room doors start here, in the same order as the first
            // floor's.
            dblFrontRoomDoorOneWidth_Layer2 = frontRoomDoorOneWidth2;

            dblFrontRoomDoorOneHeight_Layer2 = frontRoomDoorOneHeight2;

            intFrontRoomDoorOneNumber_Layer2 = frontRoomDoorOneNumber2;

            dblFrontRoomDoorTwoWidth_Layer2 = frontRoomDoorTwoWidth2;

            dblFrontRoomDoorTwoHeight_Layer2 = frontRoomDoorTwoHeight2;

            intFrontRoomDoorTwoNumber_Layer2 = frontRoomDoorTwoNumber2;

            dblFrontRoomDoorThreeWidth_Layer2 = frontRoomDoorThreeWidth2;

            dblFrontRoomDoorThreeHeight_Layer2 = frontRoomDoorThreeHeight2;

            intFrontRoomDoorThreeNumber_Layer2 = frontRoomDoorThreeNumber2;

            // The second floor's front-room total area, paired with dblDoorVelocity_Layer2 for
            // that floor's flow.
            dblFrontRoomDoorTatolArea_Layer2 = frontRoomDoorTotalArea2;

            // The second floor's stair doors, kept for pre-filling the dialog.
            dblStairDoorOneWidth_Layer2 = stairDoorOneWidth2;

            dblStairDoorOneHeight_Layer2 = stairDoorOneHeight2;

            intStairDoorOneNumber_Layer2 = stairDoorOneNumber2;

            dblStairDoorTwoWidth_Layer2 = stairDoorTwoWidth2;

            dblStairDoorTwoHeight_Layer2 = stairDoorTwoHeight2;

            intStairDoorTwoNumber_Layer2 = stairDoorTwoNumber2;

            dblStairDoorThreeWidth_Layer2 = stairDoorThreeWidth2;

            dblStairDoorThreeHeight_Layer2 = stairDoorThreeHeight2;

            intStairDoorThreeNumber_Layer2 = stairDoorThreeNumber2;

            // The second floor's own velocity.
            dblDoorVelocity_Layer2 = doorVelocity2;

            // The third floor's front-room doors start here.
            dblFrontRoomDoorOneWidth_Layer3 = frontRoomDoorOneWidth3;

            dblFrontRoomDoorOneHeight_Layer3 = frontRoomDoorOneHeight3;

            intFrontRoomDoorOneNumber_Layer3 = frontRoomDoorOneNumber3;

            dblFrontRoomDoorTwoWidth_Layer3 = frontRoomDoorTwoWidth3;

            dblFrontRoomDoorTwoHeight_Layer3 = frontRoomDoorTwoHeight3;

            intFrontRoomDoorTwoNumber_Layer3 = frontRoomDoorTwoNumber3;

            dblFrontRoomDoorThreeWidth_Layer3 = frontRoomDoorThreeWidth3;

            dblFrontRoomDoorThreeHeight_Layer3 = frontRoomDoorThreeHeight3;

            intFrontRoomDoorThreeNumber_Layer3 = frontRoomDoorThreeNumber3;

            // The third floor's front-room total area, paired with dblDoorVelocity_Layer3.
            dblFrontRoomDoorTatolArea_Layer3 = frontRoomDoorTotalArea3;

            // The third floor's stair doors, kept for pre-filling the dialog.
            dblStairDoorOneWidth_Layer3 = stairDoorOneWidth3;

            dblStairDoorOneHeight_Layer3 = stairDoorOneHeight3;

            intStairDoorOneNumber_Layer3 = stairDoorOneNumber3;

            dblStairDoorTwoWidth_Layer3 = stairDoorTwoWidth3;

            dblStairDoorTwoHeight_Layer3 = stairDoorTwoHeight3;

            intStairDoorTwoNumber_Layer3 = stairDoorTwoNumber3;

            dblStairDoorThreeWidth_Layer3 = stairDoorThreeWidth3;

            dblStairDoorThreeHeight_Layer3 = stairDoorThreeHeight3;

            intStairDoorThreeNumber_Layer3 = stairDoorThreeNumber3;

            // The third floor's own velocity.
            dblDoorVelocity_Layer3 = doorVelocity3;

            // The average area and average velocity are shown as they are. They are not recomputed
            // from the per-floor values here.
            dblFrontRoomDoorAverageArea_FrontRoomStair = averageArea;

            // Shown in DoorWindSpeed_Calculate_TextBox using the average-value format.
            dblDoorAverageVelocity_FrontRoomStair = averageVelocity;

        }

        /// <summary>
        /// Event target for the stair dialog. It stores each door's size, single-door flag, crack
        /// width and count for all three floors, together with the average open-door area and
        /// average crack area the dialog computed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StairDoorAreaCalculateWindow_PassValues(int layerNumbers, double doorOneWidth1, double doorOneHeight1, bool isSingleDoorOne1, double doorOneCrackWidth1, int doorOneNumber1, double doorTwoWidth1, double doorTwoHeight1, bool isSingleDoorTwo1, double doorTwoCrackWidth1, int doorTwoNumber1, double doorThreeWidth1, double doorThreeHeight1, bool isSingleDoorThree1, double doorThreeCrackWidth1, int doorThreeNumber1, double doorOneWidth2, double doorOneHeight2, bool isSingleDoorOne2, double doorOneCrackWidth2, int doorOneNumber2, double doorTwoWidth2, double doorTwoHeight2, bool isSingleDoorTwo2, double doorTwoCrackWidth2, int doorTwoNumber2, double doorThreeWidth2, double doorThreeHeight2, bool isSingleDoorThree2, double doorThreeCrackWidth2, int doorThreeNumber2, double doorOneWidth3, double doorOneHeight3, bool isSingleDoorOne3, double doorOneCrackWidth3, int doorOneNumber3, double doorTwoWidth3, double doorTwoHeight3, bool isSingleDoorTwo3, double doorTwoCrackWidth3, int doorTwoNumber3, double doorThreeWidth3, double doorThreeHeight3, bool isSingleDoorThree3, double doorThreeCrackWidth3, int doorThreeNumber3, double averageArea, double averageCrackArea)
        {
            // The stair layer count is passed back into the stair dialog on the next opening. The
            // stair display branch does not test it.
            intLayerNumbers_Stair = layerNumbers;

            // Each stair door carries five values in order: width, height, single-door flag, crack
            // width and count. This is two more than the front-room doors, and the constructor
            // call in CalculateDoorArea_Click follows the same order.
            dblDoorOneWidth_Layer1_Stair = doorOneWidth1;

            dblDoorOneHeight_Layer1_Stair = doorOneHeight1;

            // The single-door flag is stored as given, so the dialog reopens with the same choice.
            IsSingleDoorOne_Layer1_Stair = isSingleDoorOne1;

            // The crack width is kept per door and passed back to the dialog. Only the averaged
            // crack area is shown by this control.
            dblDoorOneCrackWidth_Layer1_Stair = doorOneCrackWidth1;

            intDoorOneNumber_Layer1_Stair = doorOneNumber1;

            dblDoorTwoWidth_Layer1_Stair = doorTwoWidth1;

            dblDoorTwoHeight_Layer1_Stair = doorTwoHeight1;

            IsSingleDoorTwo_Layer1_Stair = isSingleDoorTwo1;

            dblDoorTwoCrackWidth_Layer1_Stair = doorTwoCrackWidth1;

            intDoorTwoNumber_Layer1_Stair = doorTwoNumber1;

            dblDoorThreeWidth_Layer1_Stair = doorThreeWidth1;

            dblDoorThreeHeight_Layer1_Stair = doorThreeHeight1;

            IsSingleDoorThree_Layer1_Stair = isSingleDoorThree1;

            dblDoorThreeCrackWidth_Layer1_Stair = doorThreeCrackWidth1;

            intDoorThreeNumber_Layer1_Stair = doorThreeNumber1;

            // The second floor's fifteen stair values start here.
            dblDoorOneWidth_Layer2_Stair = doorOneWidth2;

            dblDoorOneHeight_Layer2_Stair = doorOneHeight2;

            IsSingleDoorOne_Layer2_Stair = isSingleDoorOne2;

            dblDoorOneCrackWidth_Layer2_Stair = doorOneCrackWidth2;

            intDoorOneNumber_Layer2_Stair = doorOneNumber2;

            dblDoorTwoWidth_Layer2_Stair = doorTwoWidth2;

            dblDoorTwoHeight_Layer2_Stair = doorTwoHeight2;

            IsSingleDoorTwo_Layer2_Stair = isSingleDoorTwo2;

            dblDoorTwoCrackWidth_Layer2_Stair = doorTwoCrackWidth2;

            intDoorTwoNumber_Layer2_Stair = doorTwoNumber2;

            dblDoorThreeWidth_Layer2_Stair = doorThreeWidth2;

            dblDoorThreeHeight_Layer2_Stair = doorThreeHeight2;

            IsSingleDoorThree_Layer2_Stair = isSingleDoorThree2;

            dblDoorThreeCrackWidth_Layer2_Stair = doorThreeCrackWidth2;

            intDoorThreeNumber_Layer2_Stair = doorThreeNumber2;

            // The third floor's fifteen stair values start here.
            dblDoorOneWidth_Layer3_Stair = doorOneWidth3;

            dblDoorOneHeight_Layer3_Stair = doorOneHeight3;

            IsSingleDoorOne_Layer3_Stair = isSingleDoorOne3;

            dblDoorOneCrackWidth_Layer3_Stair = doorOneCrackWidth3;

            intDoorOneNumber_Layer3_Stair = doorOneNumber3;

            dblDoorTwoWidth_Layer3_Stair = doorTwoWidth3;

            dblDoorTwoHeight_Layer3_Stair = doorTwoHeight3;

            IsSingleDoorTwo_Layer3_Stair = isSingleDoorTwo3;

            dblDoorTwoCrackWidth_Layer3_Stair = doorTwoCrackWidth3;

            intDoorTwoNumber_Layer3_Stair = doorTwoNumber3;

            dblDoorThreeWidth_Layer3_Stair = doorThreeWidth3;

            dblDoorThreeHeight_Layer3_Stair = doorThreeHeight3;

            IsSingleDoorThree_Layer3_Stair = isSingleDoorThree3;

            dblDoorThreeCrackWidth_Layer3_Stair = doorThreeCrackWidth3;

            intDoorThreeNumber_Layer3_Stair = doorThreeNumber3;

            // Shown in OpenDoorAreaOneLayer_Stair_TextBox using the EncryptedStrings.Get(94932)
            // format.
            dblDoorAverageArea_Stair = averageArea;

            // Shown in OneDoorLeakArea_TextBox after the dialog closes.
            dblDoorAverageCrackArea_Stair = averageCrackArea;

        }

        /// <summary>
        /// Opens the refuge front-room door dialog pre-filled with the stored doors, then shows the
        /// returned area and refreshes the refuge air volume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateRefugeFrontRoomDoorArea_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // This dialog takes nine arguments, one set of three doors as width, height and count,
            // with no layer count and no per-floor values.
            RALTERIX.Views.CalculateFrontRoomDoorAreaWindow doorAreaWindow = new RALTERIX.Views.CalculateFrontRoomDoorAreaWindow(dblRefugeFrontRoomDoorOneWidth, dblRefugeFrontRoomDoorOneHeight, intRefugeFrontRoomDoorOneNumber, dblRefugeFrontRoomDoorTwoWidth, dblRefugeFrontRoomDoorTwoHeight, intRefugeFrontRoomDoorTwoNumber, dblRefugeFrontRoomDoorThreeWidth, dblRefugeFrontRoomDoorThreeHeight, intRefugeFrontRoomDoorThreeNumber);

            // Subscribing before ShowDialog lets the handler store the door values and
            // dblDoorArea_RefugeFrontRoom while the dialog is open.
            doorAreaWindow.CalculateFrontRoomDoorAreaWindowPassValues += new RALTERIX.Views.CalculateFrontRoomDoorAreaWindowPassValuesEventHandler(CalculateFrontRoomDoorAreaWindow_PassValues);

            // Blocks until the dialog closes. The handler sets dblDoorArea_RefugeFrontRoom while
            // it is open, and the previous area stays if the event is never raised.
            doorAreaWindow.ShowDialog();

            // The refuge air volume is recalculated only when this text box exists.
            if ((this.DoorArea_RefugeFrontRoom_TextBox != null)) {
                
                // Default ToString, so the text follows the current culture with no fixed number
                // of decimals.
                this.DoorArea_RefugeFrontRoom_TextBox.Text = dblDoorArea_RefugeFrontRoom.ToString();

                // This path calls only UpdateAirSupplyValues. UpdateAirValveVelocity_FrontRoom is
                // not called after a refuge door change.
                this.UpdateAirSupplyValues();
            }
        }
        
        /// <summary>
        /// Event target for CalculateFrontRoomDoorAreaWindow. It stores the three door sizes and
        /// counts so the next opening is pre-filled, and stores the total door area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateFrontRoomDoorAreaWindow_PassValues(double doorOneWidth, double doorOneHeight, int doorOneNumber, double doorTwoWidth, double doorTwoHeight, int doorTwoNumber, double doorThreeWidth, double doorThreeHeight, int doorThreeNumber, double doorArea)
        {
            // The three door sizes and counts are kept so the next
            // CalculateRefugeFrontRoomDoorArea_Click opens the dialog with them.
            dblRefugeFrontRoomDoorOneWidth = doorOneWidth;

            dblRefugeFrontRoomDoorOneHeight = doorOneHeight;

            intRefugeFrontRoomDoorOneNumber = doorOneNumber;

            dblRefugeFrontRoomDoorTwoWidth = doorTwoWidth;

            dblRefugeFrontRoomDoorTwoHeight = doorTwoHeight;

            intRefugeFrontRoomDoorTwoNumber = doorTwoNumber;

            dblRefugeFrontRoomDoorThreeWidth = doorThreeWidth;

            dblRefugeFrontRoomDoorThreeHeight = doorThreeHeight;

            intRefugeFrontRoomDoorThreeNumber = doorThreeNumber;

            // Read by CalculateRefugeFrontRoomDoorArea_Click after ShowDialog returns, then shown
            // and fed into UpdateAirSupplyValues.
            dblDoorArea_RefugeFrontRoom = doorArea;

        }

        /// <summary>
        /// This also writes dblDoorArea_RefugeFrontRoom, the same field
        /// CalculateFrontRoomDoorAreaWindow_PassValues sets. Whichever handler runs last decides
        /// the displayed area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefugeFrontRoomDoorArea_PassValues(double doorWidth, double doorHeight, double doorArea)
        {
            // The single width and height go into their own fields, separate from the three-door
            // fields used to pre-fill CalculateFrontRoomDoorAreaWindow.
            dblDoorWidth_RefugeFrontRoom = doorWidth;

            dblDoorHeight_RefugeFrontRoom = doorHeight;

            // Only this assignment touches state that CalculateRefugeFrontRoomDoorArea_Click
            // displays.
            dblDoorArea_RefugeFrontRoom = doorArea;

        }
    }
}

#pragma warning restore 1591
