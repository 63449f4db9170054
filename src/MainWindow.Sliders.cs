/*
 * Handles the main form's slider and control events for six calculator tabs. Each tab is one row
 * of sliderCollection, addressed by a slider's index (row) and number (column). When a slider
 * moves, Slider_trackBarValueChanged updates that tab's pin and move history, asks GetCurrentFixed
 * which other slider counts as held, and recomputes the rest of the row from the moved and held
 * values. Slider_ChangeFixed keeps at most one pinned slider per tab in fixedSlider, with -1
 * meaning none. The unit combo handlers only change a slider's limits and factor, while the mode
 * radio button and the tab switch convert or re-apply shown values.
 */
using System;
using System.Windows.Forms;

namespace VibSlideRule
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Runs for every slider move on every tab, so the order of steps matters. The pin and move
        /// history are updated first, then the held slider is chosen. After that, the row's formula
        /// set is picked from the tab index and recomputes the sliders that are neither moved nor
        /// held. It must only be wired to Slider controls, because the sender is cast and
        /// dereferenced without a check.
        /// </summary>
        public void Slider_trackBarValueChanged(object sender, EventArgs e)
        {
            Slider slider = sender as Slider;
            int tabNo = slider.index;
            int sliderNo = slider.number;
            double pi2 = 2 * Math.PI;

            // Moving the pinned slider releases its pin, so from here on fixedSlider holds -1 for
            // this tab and the held slider comes from the move history instead.
            if (fixedSlider[tabNo] == sliderNo)
            {
                sliderCollection[tabNo, sliderNo].UncheckFixed();
                fixedSlider[tabNo] = -1;
            }
            // Runs before the history update below, so lastSlider still names the previously moved
            // slider when GetCurrentFixed reads it.
            currentFixedSlider[tabNo] = GetCurrentFixed(tabNo, sliderNo);

            // The history only shifts when a different slider is moved, so dragging one slider
            // repeatedly leaves it unchanged. Example: last=2, second=1, third=0; moving 3 gives
            // third=1, second=2, last=3.
            if (slider.number != lastSlider[tabNo])
            {
                // thirdToLast takes the old second entry only when that entry differs from both
                // the last and the moved slider, so the three entries tend to name distinct recent
                // sliders.
                if (secondToLastSlider[tabNo] != lastSlider[tabNo] && secondToLastSlider[tabNo] != slider.number)
                {
                    thirdToLastSlider[tabNo] = secondToLastSlider[tabNo];
                }
                secondToLastSlider[tabNo] = lastSlider[tabNo];
                lastSlider[tabNo] = sliderNo;
            }

            switch (slider.index)
            {
                case 0:
                    // Orders the moved and held slider numbers ascending into a two-digit key, so
                    // holding 2 and moving 0 gives "02", the same key as holding 0 and moving 2.
                    // An equal pair or a held value of -1 gives a key that matches no case, and
                    // then nothing is recomputed.
                    if (currentFixedSlider[slider.index] < sliderNo)
                    {
                        calcString = currentFixedSlider[tabNo].ToString() + sliderNo.ToString();
                    }
                    else
                    {
                        calcString = sliderNo.ToString() + currentFixedSlider[tabNo].ToString();
                    }

                    // Tab 0 links slider 0 (frequency f), 1, 2 and 3 through w = 2·pi·f: slider 1
                    // = slider 2·w = slider 3·w². The key names the two known sliders, and the
                    // other two are derived.
                    switch (calcString)
                    {
                        // Example with f = 10 and slider 1 = 62.83: w ≈ 62.83, so slider 2 ≈ 1 and
                        // slider 3 ≈ 0.0159.
                        case "01":
                            sliderCollection[0, 2].SetValue(sliderCollection[0, 1].realValue / (pi2 * sliderCollection[0, 0].realValue)); //Vel = Acc / w
                            sliderCollection[0, 3].SetValue(sliderCollection[0, 1].realValue / (pi2 * sliderCollection[0, 0].realValue) / (pi2 * sliderCollection[0, 0].realValue));//Disp = Acc / w^2
                            break;
                        case "02":
                            sliderCollection[0, 1].SetValue(sliderCollection[0, 2].realValue * (pi2 * sliderCollection[0, 0].realValue)); //Acc = Vel * w
                            sliderCollection[0, 3].SetValue(sliderCollection[0, 2].realValue / (pi2 * sliderCollection[0, 0].realValue));//Disp = Vel / w
                            break;
                        case "03":
                            sliderCollection[0, 1].SetValue(sliderCollection[0, 3].realValue * (pi2 * sliderCollection[0, 0].realValue) * (pi2 * sliderCollection[0, 0].realValue)); //Acc = w^2 * Disp
                            sliderCollection[0, 2].SetValue(sliderCollection[0, 3].realValue * (pi2 * sliderCollection[0, 0].realValue));//Vel = w * Disp
                            break;
                        // With sliders 1 and 2 known, w = slider 1 / slider 2, so frequency is
                        // that ratio divided by 2·pi and slider 3 is slider 2 divided by the same
                        // ratio.
                        case "12":
                            sliderCollection[0, 0].SetValue(sliderCollection[0, 1].realValue / sliderCollection[0, 2].realValue / pi2);//w = Acc/Vel
                            sliderCollection[0, 3].SetValue(sliderCollection[0, 2].realValue / (sliderCollection[0, 1].realValue / sliderCollection[0, 2].realValue));//Disp = Vel/w
                            break;
                        // With sliders 1 and 3 known, w = sqrt(slider 1 / slider 3); frequency
                        // divides it by 2·pi and slider 2 multiplies it by slider 3.
                        case "13":
                            sliderCollection[0, 0].SetValue(Math.Sqrt(sliderCollection[0, 1].realValue / sliderCollection[0, 3].realValue) / pi2);//w = Sqrt(Acc/Disp)
                            sliderCollection[0, 2].SetValue(sliderCollection[0, 3].realValue * Math.Sqrt(sliderCollection[0, 1].realValue / sliderCollection[0, 3].realValue));//Vel = Disp*Sqrt(Acc/Disp)
                            break;
                        // With sliders 2 and 3 known, w = slider 2 / slider 3; slider 1 is slider
                        // 2 times w.
                        case "23":
                            sliderCollection[0, 0].SetValue(sliderCollection[0, 2].realValue / sliderCollection[0, 3].realValue / pi2);//w = Vel/Disp
                            sliderCollection[0, 1].SetValue(sliderCollection[0, 2].realValue * (sliderCollection[0, 2].realValue / sliderCollection[0, 3].realValue));//Acc = Vel * Vel/Disp
                            break;

                    }

                    break;


                // Tab 1 keeps slider 3² = (slider 1 − slider 0) · slider 2. Sliders 0 and 1 form a
                // band whose width must stay positive.
                case 1:

                    // Keeps slider 1 at least 1 above slider 0 by pushing whichever slider was not
                    // moved. Example: slider 0 = 100 and slider 1 = 100.5; moving slider 0 sets
                    // slider 1 to 101, while moving slider 1 sets slider 0 to 99.5.
                    if (sliderCollection[1, 0].realValue > (sliderCollection[1, 1].realValue - 1))
                    {
                        if (slider.number == 0)
                        {
                            sliderCollection[1, 1].SetValue(sliderCollection[1, 0].realValue + 1);
                        }
                        else if (slider.number == 1)
                        {
                            sliderCollection[1, 0].SetValue(sliderCollection[1, 1].realValue - 1);
                        }
                    }

                    // Unlike the other tabs, this key is unordered and uses only the real pin, so
                    // -1 appears as text. Moving 0 with nothing pinned gives "0-1", and moving 2
                    // with 0 pinned gives "20".
                    calcString = sliderNo.ToString() + fixedSlider[tabNo].ToString();

                    // lowestNotFixed selects the one slider the formula switch below recomputes. 3
                    // is the fallback when no case assigns it.
                    int lowestNotFixed = 3;
                    switch (calcString)
                    {
                        // A band edge moved with no pin or with the other edge pinned: the most
                        // recent history entry above 1 is kept, and the swap below makes the other
                        // of sliders 2 and 3 the one recomputed. lastSlider already equals the
                        // moved slider here, so the search in practice starts at secondToLast.
                        case "0-1":
                        case "1-1":
                        case "01":
                        case "10":
                            if (lastSlider[slider.index] > 1)
                            {
                                lowestNotFixed = lastSlider[slider.index];
                            }
                            else
                            if (secondToLastSlider[slider.index] > 1)
                            {
                                lowestNotFixed = secondToLastSlider[slider.index];
                            }
                            else
                            {
                                lowestNotFixed = thirdToLastSlider[slider.index];
                            }
                            // Turns the kept slider into the recomputed one: if 2 was touched most
                            // recently, 3 is recomputed, and the reverse.
                            if (lowestNotFixed == 2)
                                lowestNotFixed = 3;
                            else if (lowestNotFixed == 3)
                                lowestNotFixed = 2;
                            break;
                        // A band edge moved while one of sliders 2 or 3 is pinned: the unpinned
                        // one of the pair is recomputed.
                        case "02":
                        case "12":
                            lowestNotFixed = 3;
                            break;
                        case "03":
                        case "13":
                            lowestNotFixed = 2;
                            break;
                        // Slider 2 moved with no pin or a band edge pinned: slider 3 follows.
                        case "2-1":
                        case "20":
                        case "21":
                            lowestNotFixed = 3;
                            break;
                        // Slider 2 or 3 moved while the other is pinned: both of those stay, so
                        // one band edge must change. The most recent band edge in the history
                        // stays, and the swap makes the other edge the one recomputed.
                        case "23":
                        case "32":
                            if (lastSlider[slider.index] < 2)
                            {
                                lowestNotFixed = lastSlider[slider.index];
                            }
                            else
                            if (secondToLastSlider[slider.index] < 2)
                            {
                                lowestNotFixed = secondToLastSlider[slider.index];
                            }
                            else
                            {
                                lowestNotFixed = thirdToLastSlider[slider.index];
                            }

                            if (lowestNotFixed == 0)
                                lowestNotFixed = 1;
                            else if (lowestNotFixed == 1)
                                lowestNotFixed = 0;
                            break;
                        // Slider 3 moved with no pin or a band edge pinned: slider 2 follows.
                        case "3-1":
                        case "30":
                        case "31":
                            lowestNotFixed = 2;
                            break;

                        // Any other key shows a message box and leaves the fallback, so slider 3
                        // is still recomputed.
                        default:
                            MessageBox.Show("Warning!");
                            break;
                    }



                    // Each case solves the tab 1 relation for one slider. Example: slider 0 = 20,
                    // slider 1 = 2000, slider 2 = 0.01 gives slider 3 = sqrt(1980 · 0.01) ≈ 4.45.
                    switch (lowestNotFixed)
                    {
                        case 0:
                            // Both band-edge cases divide by slider 2, and case 2 divides by the
                            // band width, which the clamp above keeps at least 1.
                            sliderCollection[1, 0].SetValue(sliderCollection[1, 1].realValue - (sliderCollection[1, 3].realValue * sliderCollection[1, 3].realValue) / sliderCollection[1, 2].realValue);
                            break;
                        case 1:
                            sliderCollection[1, 1].SetValue(sliderCollection[1, 0].realValue + (sliderCollection[1, 3].realValue * sliderCollection[1, 3].realValue) / sliderCollection[1, 2].realValue);
                            break;
                        case 2:
                            sliderCollection[1, 2].SetValue((sliderCollection[1, 3].realValue * sliderCollection[1, 3].realValue) / (sliderCollection[1, 1].realValue - sliderCollection[1, 0].realValue));
                            break;
                        case 3:
                            sliderCollection[1, 3].SetValue(Math.Sqrt((sliderCollection[1, 1].realValue - sliderCollection[1, 0].realValue) * sliderCollection[1, 2].realValue));
                            break;
                    }


                    break;
                // Tab 2 relates slider 0 (width), slider 1 and slider 2 (slider 2 = width · slider
                // 1 · a shape factor). The shape comes from the radio buttons, and two extra
                // sliders are the leading and trailing edges used only by the trapezoid.
                case 2:

                    // For a trapezoid, the two edges are kept within the width before any
                    // recomputation, so the effective width in the formulas below stays
                    // non-negative.
                    if (radioButtonTrapezoid.Checked)
                    {
                        switch (sliderNo)
                        {
                            case 0:
                                // Scales the edge sliders' upper limit to the decade just above
                                // the width times 1000, with at least one decade. Example: width
                                // 0.011 → 11 → log10 ≈ 1.04 → 2, so the upper limit is 100.
                                double pulseWidthDecades = Math.Max(1, Math.Ceiling(Math.Log10(sliderCollection[2, 0].realValue * 1000)));
                                sliderLeadingEdge.SetLimits(0.1, Math.Pow(10, pulseWidthDecades), 1000);
                                sliderTrailingEdge.SetLimits(0.1, Math.Pow(10, pulseWidthDecades), 1000);
                                // The shrink loop only runs for a positive width.
                                if(sliderCollection[2, 0].realValue>0)
                                {
                                    // Shrinks both edges by 5% per pass until their sum fits the
                                    // width, keeping their ratio. Example: width 10 with edges 6
                                    // and 6 needs four passes, ending at about 4.89 each.
                                    while (sliderLeadingEdge.realValue + sliderTrailingEdge.realValue > sliderCollection[2, 0].realValue)
                                    {
                                        sliderLeadingEdge.SetValue(sliderLeadingEdge.realValue * 0.95);
                                        sliderTrailingEdge.SetValue(sliderTrailingEdge.realValue * 0.95);
                                    }
                                }

                                break;
                            // Slider 3 moved past the width: the trailing edge is cut to the
                            // remaining width, or, if the leading edge alone exceeds the width,
                            // the leading edge takes the full width and the trailing edge becomes
                            // 0.
                            case 3:
                                if (sliderLeadingEdge.realValue + sliderTrailingEdge.realValue > sliderCollection[2, 0].realValue)
                                {
                                    if (sliderLeadingEdge.realValue < sliderCollection[2, 0].realValue)
                                    {
                                        sliderTrailingEdge.SetValue(sliderCollection[2, 0].realValue - sliderLeadingEdge.realValue);
                                    }
                                    else
                                    {
                                        sliderLeadingEdge.SetValue(sliderCollection[2, 0].realValue);
                                        sliderTrailingEdge.SetValue(0);
                                    }
                                }
                                break;
                            // The mirror image for slider 4: the leading edge gives way first.
                            case 4:
                                if (sliderLeadingEdge.realValue + sliderTrailingEdge.realValue > sliderCollection[2, 0].realValue)
                                {
                                    if (sliderTrailingEdge.realValue < sliderCollection[2, 0].realValue)
                                    {
                                        sliderLeadingEdge.SetValue(sliderCollection[2, 0].realValue - sliderTrailingEdge.realValue);
                                    }
                                    else
                                    {
                                        sliderLeadingEdge.SetValue(0);
                                        sliderTrailingEdge.SetValue(sliderCollection[2, 0].realValue);
                                    }
                                }
                                break;
                        }

                    }
                    
                    // Same ascending key as tab 0, built from the moved slider and the held one
                    // from GetCurrentFixed.
                    if (currentFixedSlider[slider.index] < sliderNo)
                    {
                        calcString = currentFixedSlider[tabNo].ToString() + sliderNo.ToString();
                    }
                    else
                    {
                        calcString = sliderNo.ToString() + currentFixedSlider[tabNo].ToString();
                    }
                    switch (calcString)
                    {
                        // Every pair that leaves slider 2 free recomputes it from width and slider
                        // 1, including pairs involving the edge sliders 3 and 4.
                        case "01":
                        case "03":
                        case "04":
                        case "13":
                        case "14":
                        case "34":
                            // Shape factors: half-sine 2/pi, sawtooth 1/2, rectangle 1. Example:
                            // width 0.01 and slider 1 = 100 give 0.637, 0.5 and 1.
                            if (radioButtonHalfSine.Checked)
                            {
                                sliderCollection[2, 2].SetValue(sliderCollection[2, 0].realValue * sliderCollection[2, 1].realValue / Math.PI * 2);
                            }
                            else if (radioButtonSawTooth.Checked)
                            {
                                sliderCollection[2, 2].SetValue(sliderCollection[2, 0].realValue * sliderCollection[2, 1].realValue / 2);
                            }
                            else if (radioButtonRectangle.Checked)
                            {
                                sliderCollection[2, 2].SetValue(sliderCollection[2, 0].realValue * sliderCollection[2, 1].realValue);
                            }
                            else if (radioButtonTrapezoid.Checked)
                            {
                                // The trapezoid uses the width minus half of each edge. Example:
                                // width 0.012, edges 0.002 each and slider 1 = 100 give (0.012 −
                                // 0.002) · 100 = 1.
                                sliderCollection[2, 2].SetValue((sliderCollection[2, 0].realValue - (sliderLeadingEdge.realValue / 2) -(sliderTrailingEdge.realValue / 2)) * sliderCollection[2, 1].realValue);
                            }
                            break;
                        // Pairs that hold slider 2 fixed, but not slider 1, solve for slider 1 by
                        // dividing slider 2 by the same effective width used above.
                        case "02":
                        case "23":
                        case "24":
                            if (radioButtonHalfSine.Checked)
                            {
                                sliderCollection[2, 1].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 0].realValue * Math.PI / 2);
                            }
                            else if (radioButtonSawTooth.Checked)
                            {
                                sliderCollection[2, 1].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 0].realValue * 2);
                            }
                            else if (radioButtonRectangle.Checked)
                            {
                                sliderCollection[2, 1].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 0].realValue);
                            }
                            else if (radioButtonTrapezoid.Checked)
                            {
                                sliderCollection[2, 1].SetValue((sliderCollection[2, 2].realValue / (sliderCollection[2, 0].realValue - (sliderLeadingEdge.realValue / 2) - (sliderTrailingEdge.realValue / 2))));
                            }

                            break;
                        // Sliders 1 and 2 known: the width is solved for.
                        case "12":
                            if (radioButtonHalfSine.Checked)
                            {
                                sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue * Math.PI / 2);
                            }
                            else if (radioButtonSawTooth.Checked)
                            {
                                sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue * 2);
                            }
                            else if (radioButtonRectangle.Checked)
                            {
                                sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue);
                            }
                            else if (radioButtonTrapezoid.Checked)
                            {
                                // Teff is the width the trapezoid formula needs with the current
                                // edges. Example: slider 2 = 1, slider 1 = 100 and edges 0.002
                                // each give 0.01 + 0.002 = 0.012.
                                double Teff = sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue + (sliderLeadingEdge.realValue / 2) + (sliderTrailingEdge.realValue / 2);
                                // If the edges alone exceed that width, no trapezoid fits, so a
                                // triangle is formed instead: width = 2 · slider 2 / slider 1, and
                                // the edges fill it exactly.
                                if (sliderLeadingEdge.realValue + sliderTrailingEdge.realValue > Teff)
                                {
                                    // Both edges positive: they keep their share of the new width.
                                    // Example: edges 0.03 each with slider 2 = 1 and slider 1 =
                                    // 100 give width 0.02 and edges 0.01 each, and (0.02 − 0.01) ·
                                    // 100 = 1.
                                    if (sliderLeadingEdge.realValue > 0 && sliderTrailingEdge.realValue > 0)
                                    {
                                        double leadingRatio = sliderLeadingEdge.realValue / (sliderLeadingEdge.realValue + sliderTrailingEdge.realValue);
                                        sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue * 2);
                                        sliderLeadingEdge.SetValue(sliderCollection[2, 0].realValue * leadingRatio);
                                        sliderTrailingEdge.SetValue(sliderCollection[2, 0].realValue * (1 - leadingRatio));
                                    }
                                    else
                                    {
                                        // With one edge at zero, the other edge takes the whole
                                        // triangle width.
                                        if (sliderLeadingEdge.realValue == 0)
                                        {
                                            sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue * 2);
                                            sliderTrailingEdge.SetValue(sliderCollection[2, 0].realValue);
                                        }
                                        else if (sliderTrailingEdge.realValue == 0)
                                        {
                                            sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue * 2);
                                            sliderLeadingEdge.SetValue(sliderCollection[2, 0].realValue);
                                        }
                                    }
                                    

                                }
                                else
                                {
                                    // The edges fit, so the width is simply Teff.
                                    sliderCollection[2, 0].SetValue(sliderCollection[2, 2].realValue / sliderCollection[2, 1].realValue + (sliderLeadingEdge.realValue / 2) + (sliderTrailingEdge.realValue / 2));
                                }
                            }

                            break;
                    }

                    break;
                // Tab 3 keeps slider 2 = slider 1 / slider 0 and slider 3 = 10·log10(slider 2).
                // Example: 2 and 20 give 10 and 10.
                case 3:
                    if (currentFixedSlider[slider.index] < sliderNo)
                    {
                        calcString = currentFixedSlider[tabNo].ToString() + sliderNo.ToString();
                    }
                    else
                    {
                        calcString = sliderNo.ToString() + currentFixedSlider[tabNo].ToString();
                    }
                    switch (calcString)
                    {
                        case "01":
                            sliderCollection[3, 2].SetValue(sliderCollection[3, 1].realValue / sliderCollection[3, 0].realValue);
                            sliderCollection[3, 3].SetValue(10 * Math.Log10(sliderCollection[3, 1].realValue / sliderCollection[3, 0].realValue));
                            break;
                        case "02":
                            sliderCollection[3, 1].SetValue(sliderCollection[3, 0].realValue * sliderCollection[3, 2].realValue);
                            sliderCollection[3, 3].SetValue(10 * Math.Log10((sliderCollection[3, 2].realValue)));
                            break;
                        // Slider 3 drives the ratio: 3 gives 10^0.3 ≈ 1.995, so slider 1 = slider
                        // 0 · 1.995.
                        case "03":
                            sliderCollection[3, 1].SetValue(sliderCollection[3, 0].realValue * Math.Pow(10, (sliderCollection[3, 3].realValue / 10)));
                            sliderCollection[3, 2].SetValue(Math.Pow(10, (sliderCollection[3, 3].realValue / 10)));
                            break;
                        case "12":
                            sliderCollection[3, 0].SetValue(sliderCollection[3, 1].realValue / sliderCollection[3, 2].realValue);
                            sliderCollection[3, 3].SetValue(10 * Math.Log10(sliderCollection[3, 2].realValue));
                            break;
                        case "13":
                            sliderCollection[3, 0].SetValue(sliderCollection[3, 1].realValue / Math.Pow(10, (sliderCollection[3, 3].realValue / 10)));
                            sliderCollection[3, 2].SetValue(Math.Pow(10, (sliderCollection[3, 3].realValue / 10)));
                            break;
                        // Sliders 2 and 3 carry the same information, so the moved one first sets
                        // the other. Then the move history decides which of sliders 0 and 1 stays;
                        // the other is recomputed from the ratio.
                        case "23":
                            if (slider.number == 2)
                            {
                                sliderCollection[3, 3].SetValue(10 * Math.Log10(sliderCollection[3, 2].realValue));
                            }
                            else if (slider.number == 3)
                            {
                                sliderCollection[3, 2].SetValue(Math.Pow(10, (sliderCollection[3, 3].realValue / 10)));
                            }
                            // The earlier of secondToLast and thirdToLast that names slider 0 or 1
                            // is the one that stays. If neither does, only sliders 2 and 3 change.
                            if (secondToLastSlider[3] < 2)
                            {
                                if (secondToLastSlider[3] == 0)
                                {
                                    sliderCollection[3, 1].SetValue(sliderCollection[3, 0].realValue * sliderCollection[3, 2].realValue);
                                    sliderCollection[3, 3].SetValue(10 * Math.Log10((sliderCollection[3, 2].realValue)));
                                }
                                else if (secondToLastSlider[3] == 1)
                                {
                                    sliderCollection[3, 0].SetValue(sliderCollection[3, 1].realValue / sliderCollection[3, 2].realValue);
                                    sliderCollection[3, 3].SetValue(10 * Math.Log10((sliderCollection[3, 2].realValue)));
                                }
                            }
                            else if (thirdToLastSlider[3] < 2)
                            {
                                if (thirdToLastSlider[3] == 0)
                                {
                                    sliderCollection[3, 1].SetValue(sliderCollection[3, 0].realValue * sliderCollection[3, 2].realValue);
                                    sliderCollection[3, 3].SetValue(10 * Math.Log10((sliderCollection[3, 2].realValue)));
                                }
                                else if (thirdToLastSlider[3] == 1)
                                {
                                    sliderCollection[3, 0].SetValue(sliderCollection[3, 1].realValue / sliderCollection[3, 2].realValue);
                                    sliderCollection[3, 3].SetValue(10 * Math.Log10((sliderCollection[3, 2].realValue)));
                                }
                            }
                            break;
                    }

                    break;
                // Tab 4 keeps slider 2 = (slider 1 − slider 0)/slider 0 · 100 and slider 3 =
                // 10·log10(slider 1/slider 0). Example: 100 and 110 give 10 and about 0.414.
                case 4:
                    if (currentFixedSlider[slider.index] < sliderNo)
                    {
                        calcString = currentFixedSlider[tabNo].ToString() + sliderNo.ToString();
                    }
                    else
                    {
                        calcString = sliderNo.ToString() + currentFixedSlider[tabNo].ToString();
                    }
                    switch (calcString)
                    {
                        case "01":
                            sliderCollection[4, 2].SetValue((sliderCollection[4, 1].realValue - sliderCollection[4, 0].realValue) / sliderCollection[4, 0].realValue * 100);
                            sliderCollection[4, 3].SetValue(10 * Math.Log10(sliderCollection[4, 1].realValue / sliderCollection[4, 0].realValue));
                            break;
                        case "02":
                            // Solves the percentage formula for slider 1: 10% of 100 plus 100
                            // gives 110.
                            sliderCollection[4, 1].SetValue((sliderCollection[4, 2].realValue) / 100 * sliderCollection[4, 0].realValue + sliderCollection[4, 0].realValue);
                            sliderCollection[4, 3].SetValue(10 * Math.Log10(sliderCollection[4, 1].realValue / sliderCollection[4, 0].realValue));
                            break;
                        case "03":
                            sliderCollection[4, 1].SetValue(sliderCollection[4, 0].realValue * Math.Pow(10, (sliderCollection[4, 3].realValue / 10)));
                            sliderCollection[4, 2].SetValue((sliderCollection[4, 1].realValue - sliderCollection[4, 0].realValue) / sliderCollection[4, 0].realValue * 100);
                            break;
                        case "12":
                            // Inverse of the percentage formula: 110 / (10/100 + 1) = 100.
                            sliderCollection[4, 0].SetValue(sliderCollection[4, 1].realValue / ((sliderCollection[4, 2].realValue) / 100 + 1));
                            sliderCollection[4, 3].SetValue(10 * Math.Log10(sliderCollection[4, 1].realValue / sliderCollection[4, 0].realValue));
                            break;
                        case "13":
                            sliderCollection[4, 0].SetValue(sliderCollection[4, 1].realValue / Math.Pow(10, (sliderCollection[4, 3].realValue / 10)));
                            sliderCollection[4, 2].SetValue((sliderCollection[4, 1].realValue - sliderCollection[4, 0].realValue) / sliderCollection[4, 0].realValue * 100);
                            break;
                        // As on tab 3, the moved one of sliders 2 and 3 sets the other through the
                        // ratio slider 2/100 + 1. The history then picks which of sliders 0 and 1
                        // stays.
                        case "23":
                            if (slider.number == 2)
                            {
                                sliderCollection[4, 3].SetValue(10 * Math.Log10((sliderCollection[4, 2].realValue) / 100 + 1));
                            }
                            else if (slider.number == 3)
                            {
                                sliderCollection[4, 2].SetValue((Math.Pow(10, (sliderCollection[4, 3].realValue / 10)) - 1) * 100);
                            }
                            int keptSlider = secondToLastSlider[4] < 2 ? secondToLastSlider[4] : thirdToLastSlider[4]; //true or defective value, whichever was moved last, stays
                            // If keptSlider names neither slider 0 nor slider 1 (for example -1 or
                            // a value of 2 or more), sliders 0 and 1 are left unchanged.
                            if (keptSlider == 0)
                            {
                                sliderCollection[4, 1].SetValue((sliderCollection[4, 2].realValue) / 100 * sliderCollection[4, 0].realValue + sliderCollection[4, 0].realValue);
                            }
                            else if (keptSlider == 1)
                            {
                                sliderCollection[4, 0].SetValue(sliderCollection[4, 1].realValue / ((sliderCollection[4, 2].realValue) / 100 + 1));
                            }
                            break;
                    }
                    break;
                // Tab 5 keeps slider 2 = slider 0 · slider 1. The pair that is held and moved
                // decides which of the three is solved for.
                case 5:

                    if (currentFixedSlider[slider.index] < sliderNo)
                    {
                        calcString = currentFixedSlider[tabNo].ToString() + sliderNo.ToString();
                    }
                    else
                    {
                        calcString = sliderNo.ToString() + currentFixedSlider[tabNo].ToString();
                    }
                    switch (calcString)
                    {
                        case "01":
                            sliderCollection[5, 2].SetValue(sliderCollection[5, 1].realValue * sliderCollection[5, 0].realValue);
                            break;
                        case "02":
                            sliderCollection[5, 1].SetValue(sliderCollection[5, 2].realValue / sliderCollection[5, 0].realValue);
                            break;
                        case "12":
                            sliderCollection[5, 0].SetValue(sliderCollection[5, 2].realValue / sliderCollection[5, 1].realValue);
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Gets displayed fixed slider number for slider tabNo
        /// </summary>
        private int GetCurrentFixed(int tabNo, int currentSlider)
        {
            // A real pin always wins. Otherwise the held slider is the most recently moved other
            // slider, taken from history that has not yet been updated for this move. Example:
            // after moving 1, moving 2 returns 1; moving 2 again returns secondToLast.
            if (fixedSlider[tabNo] >= 0)
            {
                return fixedSlider[tabNo];
            }
            else
            {
                if (currentSlider != lastSlider[tabNo])
                {
                    return lastSlider[tabNo];
                }
                else
                {
                    return secondToLastSlider[tabNo];
                }
            }


        }
        /// <summary>
        /// Toggles the pin on a fixed-button click. A tab has at most one pin: clicking the pinned
        /// slider clears it, and pinning another slider unchecks the old one first.
        /// </summary>
        public void Slider_ChangeFixed(object sender, EventArgs e)
        {
            Slider slider = sender as Slider;
            int tabNo = slider.index;
            int sliderNo = slider.number;

            if (fixedSlider[tabNo] == -1) //There is no slider fixed
            {
                fixedSlider[tabNo] = sliderNo;
            }
            else if (fixedSlider[tabNo] == sliderNo) //Clicked on the already fixed slider
            {
                sliderCollection[tabNo, sliderNo].UncheckFixed();
                fixedSlider[tabNo] = -1;
            }
            else
            {
                sliderCollection[tabNo, fixedSlider[tabNo]].UncheckFixed();
                fixedSlider[tabNo] = sliderNo;
            }
        }
        /// <summary>
        /// Opens the clicked link text through the shell and stores the started Process in p.
        /// </summary>
        private void RichTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            p = System.Diagnostics.Process.Start(e.LinkText);
        }
        /// <summary>
        /// Starts the shell with a fixed web address and stores the result in p.
        /// </summary>
        private void OpenCALDAZAHomepage(object sender, EventArgs e)
        {
            p = System.Diagnostics.Process.Start("www.vibration-tools.example");
        }
        /// <summary>
        /// Shows the current local time and date, formatted by the current culture, on each timer
        /// tick.
        /// </summary>
        private void TimerMain_Tick(object sender, EventArgs e)
        {
            labelTime.Text = DateTime.Now.ToLongTimeString();
            labelDate.Text = DateTime.Now.ToShortDateString();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs when the option is checked and again when it is unchecked, so each branch must
        /// leave tab 0 consistent on its own. Slider 3 is rescaled by a factor of 1000, sliders 2
        /// and 1 are rebuilt from it with w = 2·pi·f, and titles, units and limits are reset.
        /// </summary>
        private void RadioButtonTranslational_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButtonTranslational.Checked)//Translational: m/s,m/s²,mm
            {
                sliderCollection[0, 3].SetValue(sliderCollection[0, 3].realValue / 1000);//mm-->m
                // Velocity is rebuilt from the rescaled slider 3 and then acceleration from
                // velocity, so this order matters.
                sliderCollection[0, 2].SetValue(sliderCollection[0, 3].realValue * sliderCollection[0, 0].realValue * 2 * Math.PI); //Vel = Disp * w

                sliderCollection[0, 1].SetValue(sliderCollection[0, 2].realValue * sliderCollection[0, 0].realValue * 2 * Math.PI); //Acc = Vel * w
                sliderCollection[0, 0].SetTitle("Frequency [Hz]", 0, 0);
                sliderCollection[0, 1].SetTitle("Acceleration", 1, 0);
                sliderCollection[0, 2].SetTitle("Velocity", 2, 0);
                sliderCollection[0, 3].SetTitle("Displacement", 3, 0);

                // Overwriting Items[0] and Items[1] assumes both combos already hold at least two
                // entries. The displacement combo is rebuilt instead, because the two modes offer
                // six and two entries.
                ComboAccelerationUnit.Items[0] = "m/s²";
                ComboAccelerationUnit.Items[1] = "g" ;
                ComboAccelerationUnit.SelectedIndex = 0;
                ComboVelocityUnit.Items[0] =  "m/s";
                ComboVelocityUnit.Items[1] = "in/s" ;
                ComboVelocityUnit.SelectedIndex = 0;
                ComboDisplacementUnit.Items.Clear();
                ComboDisplacementUnit.Items.Add("mm (pk)");
                ComboDisplacementUnit.Items.Add("mm (pk-pk)");
                ComboDisplacementUnit.Items.Add("m (pk)");
                ComboDisplacementUnit.Items.Add("m (pk-pk)");
                ComboDisplacementUnit.Items.Add("in (pk)");
                ComboDisplacementUnit.Items.Add("in (pk-pk)");
                ComboDisplacementUnit.SelectedIndex = 0;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so limits
                // matching index 0 of each combo are set here directly and must agree with the
                // unit handlers below.
                sliderCollection[0, 1].SetLimits(0.01, 1000, 1);
                sliderCollection[0, 2].SetLimits(0.0001, 10, 1);
                sliderCollection[0, 3].SetLimits(0.001, 100, 1000);
            }
            else if (!radioButtonTranslational.Checked)//Rotational: deg/s,deg/s²,deg
            {
                // The reverse factor of 1000 from the other branch, applied before velocity and
                // acceleration are rebuilt.
                sliderCollection[0, 3].SetValue(sliderCollection[0, 3].realValue * 1000);//m-->mm
                sliderCollection[0, 2].SetValue(sliderCollection[0, 3].realValue * sliderCollection[0, 0].realValue * 2 * Math.PI); //Vel = Disp * w

                sliderCollection[0, 1].SetValue(sliderCollection[0, 2].realValue * sliderCollection[0, 0].realValue * 2 * Math.PI); //Acc = Vel * w
                sliderCollection[0, 0].SetTitle("Frequency [Hz]", 0, 0);
                sliderCollection[0, 1].SetTitle("Angular - Acceleration", 1, 0);
                sliderCollection[0, 2].SetTitle("Angular - Velocity", 2, 0);
                sliderCollection[0, 3].SetTitle("Angle", 3, 0);

                ComboAccelerationUnit.Items[0] = "deg/s²";
                ComboAccelerationUnit.Items[1] = "rad/s²";
                ComboAccelerationUnit.SelectedIndex = 0;
                ComboVelocityUnit.Items[0] = "deg/s";
                ComboVelocityUnit.Items[1] = "rad/s";
                ComboVelocityUnit.SelectedIndex = 0;
                ComboDisplacementUnit.Items.Clear();
                ComboDisplacementUnit.Items.Add("deg");
                ComboDisplacementUnit.Items.Add("rad");
                ComboDisplacementUnit.SelectedIndex = 0;
                sliderCollection[0, 1].SetLimits(100, 10000000, 1);
                sliderCollection[0, 2].SetLimits(0.1, 10000, 1);
                sliderCollection[0, 3].SetLimits(0.0001, 10, 1);

            }
        }

        /// <summary>
        /// Only changes slider 1's limits and factor on tab 0 for the chosen unit. The unit lists
        /// differ by mode, so the radio button decides how the index is read.
        /// </summary>
        private void ComboAccelerationUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (radioButtonTranslational.Checked)
            {
                if (cb.SelectedIndex == 0)//m/s²
                {
                    sliderCollection[0, 1].SetLimits(0.01, 1000, 1);  
                }
                else if (cb.SelectedIndex == 1)//g
                {
                    // The third argument is 1 for the first unit and 1/Gravity for the second.
                    sliderCollection[0, 1].SetLimits(0.001, 100, 1 / Gravity);
                }

            }
            else if (radioButtonRotational.Checked)
            {
                if (cb.SelectedIndex == 0)//deg/s²
                {
                    sliderCollection[0, 1].SetLimits(100, 10000000, 1);
                }
                else if (cb.SelectedIndex == 1)//rad/s²
                {
                    sliderCollection[0, 1].SetLimits(1, 100000, Math.PI / 180);
                }
            }
        }



        /// <summary>
        /// Same pattern for slider 2: translational uses a factor of 1 or MetersToInch, and
        /// rotational uses 1 or pi/180.
        /// </summary>
        private void ComboVelocityUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (radioButtonTranslational.Checked)
            {
                if (cb.SelectedIndex == 0)//m/s
                {
                    sliderCollection[0, 2].SetLimits(0.0001, 10, 1);
                }
                else if (cb.SelectedIndex == 1)//in/s
                {
                    sliderCollection[0, 2].SetLimits(0.01, 1000, MetersToInch);
                }

            }
            else if (radioButtonRotational.Checked)
            {
                if (cb.SelectedIndex == 0)//deg/s
                {
                    sliderCollection[0, 2].SetLimits(0.1, 10000, 1);
                }
                else if (cb.SelectedIndex == 1)//rad/s
                {
                    sliderCollection[0, 2].SetLimits(0.001, 100, Math.PI / 180);
                }
            }
        }

        /// <summary>
        /// Index order must match the six translational and two rotational entries added in
        /// RadioButtonTranslational_CheckedChanged.
        /// </summary>
        private void ComboDisplacementUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (radioButtonTranslational.Checked)
            {
                // Each peak-to-peak entry uses twice the factor of its peak entry: 2000 against
                // 1000, 2 against 1, and 2·MetersToInch against MetersToInch.
                switch(cb.SelectedIndex)
                {
                    case 0://mm-pk
                        sliderCollection[0, 3].SetLimits(0.001, 100, 1000);
                        break;
                    case 1:
                        sliderCollection[0, 3].SetLimits(0.001, 100, 2000);//mm-pk-pk
                        break;
                    case 2://m-pk
                        sliderCollection[0, 3].SetLimits(0.000001, 0.1, 1);
                        break;
                    case 3:
                        sliderCollection[0, 3].SetLimits(0.000001, 0.1, 2);//m-pk-pk
                        break;
                    case 4://in-pk
                        sliderCollection[0, 3].SetLimits(0.0001, 10, MetersToInch);
                        break;
                    case 5:
                        sliderCollection[0, 3].SetLimits(0.0001, 10, 2 * MetersToInch);//in-pk-pk
                        break;
                }
                
            }
            else if (radioButtonRotational.Checked)
            {
                switch (cb.SelectedIndex)
                {
                    case 0:
                        sliderCollection[0, 3].SetLimits(0.0001, 10, 1);
                        break;
                    case 1:
                        sliderCollection[0, 3].SetLimits(0.000001, 0.1, Math.PI / 180);
                        break;
                }
            }
        }

        /// <summary>
        /// Tab 1 slider 2 uses a factor of 1/G2 or 1.
        /// </summary>
        private void ComboPSDUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            switch (cb.SelectedIndex)
            {
                case 0: sliderCollection[1, 2].SetLimits(0.00001, 10.0, 1 / G2); break;
                case 1: sliderCollection[1, 2].SetLimits(0.001, 1000.0, 1); break;
            }
        }

        /// <summary>
        /// Tab 1 slider 3 uses a factor of 1/Gravity or 1.
        /// </summary>
        private void ComboRMSUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            switch (cb.SelectedIndex)
            {
                case 0: sliderCollection[1, 3].SetLimits(0.01, 1000.0, 1 / Gravity); break;
                case 1: sliderCollection[1, 3].SetLimits(0.1, 10000.0, 1); break;
            }
        }

        /// <summary>
        /// Both choices keep the −100 to 100 range and differ only in the third argument, 2 or 1,
        /// with the fourth argument set to true.
        /// </summary>
        private void ComboBoxGainType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            switch (cb.SelectedIndex)
            {
                case 0: sliderCollection[3, 3].SetLimits(-100, 100, 2, true); break;
                case 1: sliderCollection[3, 3].SetLimits(-100, 100, 1, true); break;
            }
        }

        /// <summary>
        /// Same pattern for tab 4 slider 3 on a −10 to 10 range.
        /// </summary>
        private void ComboBoxErrorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            switch (cb.SelectedIndex)
            {
                case 0: sliderCollection[4, 3].SetLimits(-10, 10, 2, true); break;
                case 1: sliderCollection[4, 3].SetLimits(-10, 10, 1, true); break;
            }
        }

        /// <summary>
        /// Passes the resize to every slider in the grid so each can lay itself out again.
        /// </summary>
        private void MainWindow_SizeChanged(object sender, EventArgs e)
        {
            // Returns early when the grid has not been created yet.
            if (sliderCollection == null) { return; }
            var bound1 = sliderCollection.GetUpperBound(0);
            var bound2 = sliderCollection.GetUpperBound(1);
            for (var i = sliderCollection.GetLowerBound(0); i <= bound1; i++)
            {
                for (var j = sliderCollection.GetLowerBound(1); j <= bound2; j++)

                {
                    // The null-conditional call skips grid cells that hold no slider.
                    sliderCollection[i, j]?.FormResized();
                }
            }
        }

        /// <summary>
        /// Each click opens a new, non-modal about box owned by this form.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBox(this).Show();
        }

        /// <summary>
        /// Maps the selected page to its slider row; the page order differs from the row order, for
        /// example page 5 → row 5 and page 6 → row 3. Pages without sliders leave index at -1 and
        /// may run their own calculations instead.
        /// </summary>
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tabControl = sender as TabControl;
            int index = -1;
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    index = 0;
                    break;
                case 1:
                    index = -1;
                    SweepCalculation();
                    break;
                case 2:
                    index = -1;
                    UpdateChart();
                    UpdateFDS();
                    break;
                case 3:
                    index = 1;
                    break;
                case 4:
                    index = 2;
                    break;
                case 5:
                    index = 5;
                    break;
                case 6:
                    index = 3;
                    break;
                case 7:
                    index = 4;
                    break;
                case 8:
                    index = -1;
                    break;
                case 9:
                    UpdateFDS();
                    break;
            }

            // refresh the sliders of the selected slider tab
            if (index >= 0)
            {
                // Re-applies each slider's current value to refresh its display. Unlike
                // MainWindow_SizeChanged, this loop has no null check, so every cell of the chosen
                // row must hold a slider.
                for (int i = 0; i < sliderCollection.GetLength(1); i++)
                {

                    sliderCollection[index, i].SetValue(sliderCollection[index, i].realValue);

                }

            }

        }

        /// <summary>
        /// Tab 2 slider 1 uses a factor of 1 or 1/Gravity.
        /// </summary>
        private void ComboBoxPulseAccUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedIndex == 0)
            {
                sliderCollection[2, 1].SetLimits(0.001, 100000, 1);
            }
            else if (cb.SelectedIndex == 1)
            {
                sliderCollection[2, 1].SetLimits(0.01, 10000, 1 / Gravity);
            }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged rather than SelectionChangeCommitted, so it also runs when
        /// the index is set in code.
        /// </summary>
        private void ComboBoxPulseVeloUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedIndex == 0)
            {
                sliderCollection[2, 2].SetLimits(0.01, 100, 1);
            }
            else if (cb.SelectedIndex == 1)
            {
                sliderCollection[2, 2].SetLimits(1, 10000, MetersToInch);
            }
        }

        /// <summary>
        /// Tab 5 slider 0 keeps the same range for both units and only its factor changes.
        /// </summary>
        private void ComboForceUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedIndex == 0)
            {
                sliderCollection[5, 0].SetLimits(0.001, 100000, 1);
            }
            else if (cb.SelectedIndex == 1)
            {
                sliderCollection[5, 0].SetLimits(0.001, 100000, 0.2248089430997105);
            }
        }
    }
}
