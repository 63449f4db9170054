using System;
using System.Windows.Forms;
using Xunit;

namespace VibSlideRule.Tests
{
    public class SliderTabTests
    {
        [Fact]
        public void SinusoidalMotion_FrequencyRecomputesVelocityAndDisplacement_RotationalRenames()
        {
            using (MainWindow window = Gui.Start())
            {
                // Row 0 holds the sinusoid: frequency, acceleration, velocity and displacement.
                Slider[,] s = window.sliderCollection;
                // Acceleration is typed before frequency, so the frequency change recomputes
                // velocity and displacement from the kept acceleration.
                Gui.Type(s[0, 1], "20");
                Gui.Type(s[0, 0], "100");

                double w = 2 * Math.PI * 100;
                // At 100 Hz, w ≈ 628.3 rad/s, giving velocity ≈ 0.0318 and displacement ≈
                // 5.066e-5.
                Gui.Near(20 / w, s[0, 2].realValue);
                Gui.Near(20 / (w * w), s[0, 3].realValue);
                // Shown in millimetres as 0.050661.
                Assert.Equal((1000 * 20 / (w * w)).ToString("G5"), Gui.Shown(s[0, 3])); // mm

                Gui.Get<RadioButton>(window, "radioButtonRotational").PerformClick();
                Assert.Equal(new[] { "Angular - Acceleration", "Angular - Velocity", "Angle" }, new[] { Gui.Title(s[0, 1]), Gui.Title(s[0, 2]), Gui.Title(s[0, 3]) });
                Assert.Equal("deg/s²", Gui.Get<ComboBox>(window, "ComboAccelerationUnit").Items[0]);
                Assert.Equal("deg/s", Gui.Get<ComboBox>(window, "ComboVelocityUnit").Items[0]);
                Assert.Equal("deg", Gui.Get<ComboBox>(window, "ComboDisplacementUnit").Items[0]);
            }
        }

        [Fact]
        public void FixedSliderIsKeptWhileOthersMove_TextThatIsNoNumberIsPutBack()
        {
            using (MainWindow window = Gui.Start())
            {
                Slider[,] s = window.sliderCollection;
                // The frequency is fixed at its starting 50 Hz, so the typed velocity is
                // overwritten once the acceleration is typed.
                Gui.ClickFixed(s[0, 0]);
                Assert.True(Gui.Get<CheckBox>(s[0, 0], "checkBoxFixed").Checked);

                Gui.Type(s[0, 2], "0.5");
                Gui.Type(s[0, 1], "100");
                double w = 2 * Math.PI * 50;
                Assert.Equal(50, s[0, 0].realValue);
                Gui.Near(100 / w, s[0, 2].realValue);
                Gui.Near(100 / (w * w), s[0, 3].realValue);

                // Text that is not a number is replaced by the last valid value.
                Gui.Type(s[0, 0], "abc");
                Assert.Equal("50", Gui.Shown(s[0, 0]));
                Assert.Equal(50, s[0, 0].realValue);
            }
        }

        [Fact]
        public void PsdRms_UpperFrequencyRecomputesRms()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 3);
                Gui.Type(window.sliderCollection[1, 1], "2010");

                // 0.01 g²/Hz over 10 ... 2010 Hz
                Assert.Equal(Math.Sqrt(0.01 * 2000).ToString("G5"), Gui.Shown(window.sliderCollection[1, 3]));
            }
        }

        [Fact]
        public void Shock_HalfSineVelocityChange_TrapezoidShowsItsEdges_SawtoothWorkedBackwards()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 4);
                Slider[,] s = window.sliderCollection;
                Gui.Type(s[2, 0], "20"); // ms

                // Half sine with an acceleration of 100 over 20 ms: 2 / π * 100 * 0.020 ≈ 1.273.
                Gui.Near(2 / Math.PI * 100 * 0.020, s[2, 2].realValue);

                Slider leading = Gui.Get<Slider>(window, "sliderLeadingEdge");
                Assert.False(leading.Visible);
                Gui.Get<RadioButton>(window, "radioButtonTrapezoid").PerformClick();
                Assert.True(leading.Visible);
                Assert.True(Gui.Get<Slider>(window, "sliderTrailingEdge").Visible);
                Gui.Near((0.020 - 0.005) * 100, s[2, 2].realValue); // edges of 5 ms each

                Gui.Get<RadioButton>(window, "radioButtonSawTooth").PerformClick();
                // Sawtooth velocity change is half of duration times acceleration, i.e. 1.0.
                // Typing 5 moves the acceleration to 500, and typing 1000 then moves the duration
                // to 0.01 s.
                Gui.Near(0.020 * 100 / 2, s[2, 2].realValue);
                Gui.Type(s[2, 2], "5");
                Gui.Near(5 / 0.020 * 2, s[2, 1].realValue);
                Gui.Type(s[2, 1], "1000");
                Gui.Near(5.0 / 1000 * 2, s[2, 0].realValue);
            }
        }

        [Fact]
        public void ForceMoment_MomentIsForceTimesDistance_UnitsConvert()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 5);
                Slider[,] s = window.sliderCollection;
                Gui.Type(s[5, 0], "20");
                Gui.Type(s[5, 1], "0.5");
                // 20 N * 0.5 m = 10 Nm.
                Gui.Near(10, s[5, 2].realValue);

                const double Lbf = 4.4482216152605, Foot = 0.3048;
                // Per the constants below, the picks are lbf, ft and lbf·ft: 4.4962 lbf, 1.6404 ft
                // and 7.3756 lbf·ft.
                Gui.Pick(window, "comboForceUnit", 1);
                Gui.Pick(window, "comboDistanceUnit", 3);
                Gui.Pick(window, "comboMomentUnit", 1);
                Assert.Equal((20 / Lbf).ToString("G5"), Gui.Shown(s[5, 0]));
                Assert.Equal((0.5 / Foot).ToString("G5"), Gui.Shown(s[5, 1]));
                Assert.Equal((10 / (Lbf * Foot)).ToString("G5"), Gui.Shown(s[5, 2]));
            }
        }

        [Fact]
        public void Gain_LinearAndDecibelForAmplitudeAndPower()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 6);
                Slider[,] s = window.sliderCollection;
                Gui.Type(s[3, 0], "2"); // output stays 10

                // Output 10 over input 2 gives a gain of 5, which is 13.979 dB as amplitude and
                // 6.9897 dB as power.
                Gui.Near(5, s[3, 2].realValue);
                Assert.Equal((20 * Math.Log10(5)).ToString("G5"), Gui.Shown(s[3, 3]));
                Gui.Pick(window, "ComboBoxGainType", 1);
                Assert.Equal((10 * Math.Log10(5)).ToString("G5"), Gui.Shown(s[3, 3]));
            }
        }

        [Fact]
        public void Error_PercentAndDecibel_DecibelMovesTheOthers()
        {
            using (MainWindow window = Gui.Start())
            {
                Gui.SelectTab(window, 7);
                Slider[,] s = window.sliderCollection;
                Gui.Type(s[4, 1], "1.25"); // true value stays 1

                // 1.25 against a true value of 1 is a 25 % error, or 1.9382 dB.
                Gui.Near(25, s[4, 2].realValue);
                Assert.Equal((20 * Math.Log10(1.25)).ToString("G5"), Gui.Shown(s[4, 3]));

                // ratio ≈ 1.9953.
                double ratio = Math.Pow(10, 0.3); // 6 dB amplitude
                Gui.Type(s[4, 3], "6"); // the defective value was moved last: the true value moves
                Gui.Near(1.25 / ratio, s[4, 0].realValue);
                Gui.Near((ratio - 1) * 100, s[4, 2].realValue);

                // With the true value (≈ 0.6265) fixed, -6 dB moves the defective value to about
                // 0.3140.
                Gui.ClickFixed(s[4, 0]);
                Gui.Type(s[4, 3], "-6");
                Gui.Near(1.25 / ratio / ratio, s[4, 1].realValue);
                Gui.Near((1 / ratio - 1) * 100, s[4, 2].realValue);

                Gui.ClickFixed(s[4, 2]); // Error [%] follows the decibels, the defective value stays
                Gui.Type(s[4, 3], "6");
                Gui.Near((ratio - 1) * 100, s[4, 2].realValue);
                Gui.Near(1.25 / ratio / ratio / ratio, s[4, 0].realValue);
            }
        }
    }
}
