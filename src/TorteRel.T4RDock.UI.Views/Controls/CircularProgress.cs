/*
 * Shape that draws an elliptical arc as a progress ring. The arc starts at the top and sweeps
 * clockwise in proportion to Value, read as a percentage. The static constructor registers Value
 * with clamping and gives the inherited Stroke, Fill and StrokeThickness their own defaults.
 * DefiningGeometry rebuilds the arc from Value and the current RenderSize each time it is read.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace TorteRel.T4RDock.UI.Views.Controls
{
    public class CircularProgress : Shape
    {
        private static FrameworkPropertyMetadata valueMetadata;
       
        public static readonly DependencyProperty ValueProperty;

        static CircularProgress()
        {
            // Default 0 means an empty ring. AffectsRender makes any change to Value invalidate
            // rendering.
            valueMetadata = new FrameworkPropertyMetadata(
                0d,
                FrameworkPropertyMetadataOptions.AffectsRender,
                null,
                new CoerceValueCallback(CoerceValue));

            ValueProperty = DependencyProperty.Register(
                "Value",
                typeof(double),
                typeof(CircularProgress),
                valueMetadata);

            // Frozen so that one default brush instance can be shared by every CircularProgress.
            Brush brush = new SolidColorBrush(Color.FromArgb(255, 006, 176, 037));
            brush.Freeze();

            StrokeProperty.OverrideMetadata(
                typeof(CircularProgress),
                new FrameworkPropertyMetadata(brush));

            FillProperty.OverrideMetadata(
                typeof(CircularProgress),
                new FrameworkPropertyMetadata(Brushes.Transparent));

            StrokeThicknessProperty.OverrideMetadata(
                typeof(CircularProgress),
                new FrameworkPropertyMetadata(10.0));
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static object CoerceValue(DependencyObject depObj, object baseVal)
        {
            // Clamps to the range 0 to 99.999, so 150 becomes 99.999 and -5 becomes 0. Stopping
            // below 100 keeps the end point distinct from the start, because an arc back to its
            // own start point draws nothing.
            return Math.Max(Math.Min((double)baseVal, 99.999), 0.0);
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double startAngle = 90;
                // Angles are in degrees, counterclockwise from the right. For example, Value 25
                // gives an end angle of 0 (the right side) and Value 75 gives -180.
                double endAngle = 90 - Value / 100 * 360;

                // The stroke is inset by its thickness so the path, which is centred on the
                // stroke, stays inside RenderSize. Max(0) stops the radii going negative when the
                // control is thinner than the stroke.
                double w = Math.Max(0, RenderSize.Width - this.StrokeThickness);
                double h = Math.Max(0, RenderSize.Height - this.StrokeThickness);

                double start_x = (w / 2) * Math.Cos((startAngle * Math.PI) / 180);
                double start_y = (h / 2) * Math.Sin((startAngle * Math.PI) / 180);

                double end_x = (w / 2) * Math.Cos((endAngle * Math.PI) / 180);
                double end_y = (h / 2) * Math.Sin((endAngle * Math.PI) / 180);

                StreamGeometry geometry = new StreamGeometry();

                using (StreamGeometryContext context = geometry.Open())
                {
                   
                    // Y is subtracted because screen y grows downward. At 90 degrees the arc
                    // therefore starts at top centre.
                    context.BeginFigure(new Point(RenderSize.Width / 2 + start_x, RenderSize.Height / 2 - start_y), true, false);

                    // Selects the large-arc form once the sweep passes 180 degrees. For example,
                    // Value 75 sweeps 270 degrees and sets it to true, while Value 25 sweeps 90
                    // degrees and sets it to false.
                    context.ArcTo(new Point(RenderSize.Width / 2 + end_x, RenderSize.Height / 2 - end_y), new Size(w / 2, h / 2), 0, ((startAngle - endAngle) > 180), SweepDirection.Clockwise, true, false);
                }

                return geometry;
            }
        }
    }
}
