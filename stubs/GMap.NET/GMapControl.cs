// Stand-in for GMap.NET's WinForms map control: no registry here serves that library, so this holds only
// the members GMapsViewer calls. It does the Web Mercator geometry of a real map (a world 256 * 2^Zoom
// pixels wide, Position at the control's centre), dragging, wheel zoom, markers, their clicks and
// tooltips. The tile servers can't be reached: where tiles would be it paints EmptyTileColor.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow }

    public enum ScaleModes { Integer }

    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public class GMapOverlay
    {
        internal GMapControl Control;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null) foreach (GMapMarker m in e.NewItems) m.Overlay = this;
                Control?.Invalidate();
            };
        }

        public string Id { get; }
        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
    }

    public abstract class GMapMarker
    {
        internal readonly Bitmap Image;

        protected GMapMarker(PointLatLng position, Bitmap image)
        {
            Position = position;
            Image = image;
        }

        public PointLatLng Position { get; set; }
        public string ToolTipText { get; set; }
        internal GMapOverlay Overlay { get; set; }

        /// <summary>Top-left of the marker's image relative to the map's centre; the image's bottom centre stands on Position.</summary>
        public Point LocalPosition
        {
            get
            {
                GMapControl map = Overlay?.Control;
                if (map == null) return Point.Empty;
                PointF p = map.FromLatLngToCentre(Position);
                return new Point((int)Math.Round(p.X) - Image.Width / 2, (int)Math.Round(p.Y) - Image.Height);
            }
        }
    }

    public class GMapControl : UserControl
    {
        private const double MaxLat = 85.05112878;
        private PointLatLng position;
        private double zoom;
        private GMapProvider mapProvider;
        private Point dragFrom;
        private bool dragging, dragged;
        private GMapMarker hovered;

        public GMapControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Overlays.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null) foreach (GMapOverlay o in e.NewItems) o.Control = this;
                Invalidate();
            };
        }

        public event MarkerClick OnMarkerClick;

        /// <summary>
        /// Bearing, GrayScaleMode, NegativeMode, LevelsKeepInMemory, RetryLoadTile and
        /// ShowTileGridLines are only stored in this stub, unlike GMap.NET, which rotates the map
        /// by Bearing, recolours tiles in gray-scale or negative mode, keeps tile levels in memory,
        /// retries tile loads and can draw the tile grid.
        /// </summary>
        public float Bearing { get; set; }
        /// <summary>
        /// CanDragMap, MarkersEnabled and MouseWheelZoomEnabled start false in this stub, and
        /// DragButton starts as MouseButtons.None, so nothing drags, shows markers or zooms by
        /// wheel until they are set. In GMap.NET the three start true and DragButton is the right
        /// button.
        /// </summary>
        public bool CanDragMap { get; set; }
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool GrayScaleMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemory { get; set; }
        public bool MarkersEnabled { get; set; }
        public int MaxZoom { get; set; }
        public int MinZoom { get; set; }
        public bool MouseWheelZoomEnabled { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        public bool PolygonsEnabled { get; set; }
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        public string CacheLocation { get; set; }
        public bool ShowCenter { get; set; }
        public MouseButtons DragButton { get; set; }
        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        public GMapProvider MapProvider
        {
            get { return mapProvider; }
            set { mapProvider = value; Invalidate(); }
        }

        /// <summary>The zoom level, kept within MinZoom..MaxZoom.</summary>
        public double Zoom
        {
            get { return zoom; }
            set { zoom = Math.Max(MinZoom, Math.Min(MaxZoom, value)); Invalidate(); }
        }

        /// <summary>The point at the control's centre.</summary>
        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        /// <summary>The lat/lon box the control shows.</summary>
        public RectLatLng ViewArea
        {
            get
            {
                PointLatLng tl = FromLocal(0, 0), rb = FromLocal(Width, Height);
                return new RectLatLng(tl.Lat, tl.Lng, rb.Lng - tl.Lng, tl.Lat - rb.Lat);
            }
        }

        private double WorldSize => WorldSizeAt(zoom);

        private static double WorldSizeAt(double zoom) => 256 * Math.Pow(2, zoom);

        /// <summary>Web Mercator: the world as a unit square, x east and y south from the top-left corner.</summary>
        private static void ToWorld(PointLatLng p, out double x, out double y)
        {
            double sin = Math.Sin(Math.Max(-MaxLat, Math.Min(MaxLat, p.Lat)) * Math.PI / 180);
            x = (p.Lng + 180) / 360;
            y = 0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI);
        }

        private static PointLatLng FromWorld(double x, double y)
        {
            return new PointLatLng(90 - 360 / Math.PI * Math.Atan(Math.Exp((y - 0.5) * 2 * Math.PI)), x * 360 - 180);
        }

        internal PointF FromLatLngToCentre(PointLatLng p)
        {
            ToWorld(p, out double x, out double y);
            ToWorld(position, out double cx, out double cy);
            return new PointF((float)((x - cx) * WorldSize), (float)((y - cy) * WorldSize));
        }

        private PointLatLng FromLocal(int x, int y)
        {
            ToWorld(position, out double cx, out double cy);
            return FromWorld(cx + (x - Width / 2) / WorldSize, cy + (y - Height / 2) / WorldSize);
        }

        /// <summary>Centres on the box of the overlay's markers at the largest whole zoom at which it fits.</summary>
        public void ZoomAndCenterMarkers(string overlayId)
        {
            GMapOverlay overlay = Overlays.FirstOrDefault(o => o.Id == overlayId);
            if (overlay == null || overlay.Markers.Count == 0) return;
            double minX = 1, minY = 1, maxX = 0, maxY = 0;
            foreach (GMapMarker m in overlay.Markers)
            {
                ToWorld(m.Position, out double x, out double y);
                minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
            }
            if (overlay.Markers.Count > 1)
            {
                int z = MaxZoom;
                while (z > MinZoom && ((maxX - minX) * WorldSizeAt(z) > Width || (maxY - minY) * WorldSizeAt(z) > Height)) z--;
                Zoom = z;
            }
            Position = FromWorld((minX + maxX) / 2, (minY + maxY) / 2);
        }

        /// <summary>What the control shows, drawn at its size.</summary>
        public Image ToImage()
        {
            Bitmap bitmap = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bitmap)) Draw(g);
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
            base.OnPaint(e);
        }

        private void Draw(Graphics g)
        {
            g.Clear(EmptyTileColor);
            int cx = Width / 2, cy = Height / 2;
            if (MarkersEnabled)
                foreach (GMapMarker m in Overlays.SelectMany(o => o.Markers)) g.DrawImage(m.Image, ImageArea(m));
            if (ShowCenter)
            {
                g.DrawLine(Pens.Red, cx - 10, cy, cx + 10, cy);
                g.DrawLine(Pens.Red, cx, cy - 10, cx, cy + 10);
            }
            if (mapProvider != null)
            {
                SizeF size = g.MeasureString(mapProvider.Name, Font);
                g.DrawString(mapProvider.Name, Font, Brushes.White, Width - size.Width - 4, Height - size.Height - 4);
            }
            if (MarkersEnabled && !string.IsNullOrEmpty(hovered?.ToolTipText))
            {
                Rectangle area = ImageArea(hovered);
                SizeF size = g.MeasureString(hovered.ToolTipText, Font);
                RectangleF box = new RectangleF(area.Right + 2, area.Top, size.Width + 4, size.Height + 2);
                g.FillRectangle(Brushes.LightYellow, box);
                g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                g.DrawString(hovered.ToolTipText, Font, Brushes.Black, box.X + 2, box.Y + 1);
            }
        }

        /// <summary>Where the marker's image stands on the control.</summary>
        private Rectangle ImageArea(GMapMarker m)
        {
            Point p = m.LocalPosition;
            return new Rectangle(p.X + Width / 2, p.Y + Height / 2, m.Image.Width, m.Image.Height);
        }

        private GMapMarker MarkerAt(Point p)
        {
            return MarkersEnabled ? Overlays.SelectMany(o => o.Markers).LastOrDefault(m => ImageArea(m).Contains(p)) : null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            dragged = false;
            dragging = e.Button == DragButton && CanDragMap;
            dragFrom = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                if (e.Location != dragFrom)
                {
                    // The map follows the mouse: the point under it stays under it.
                    Position = FromLocal(Width / 2 - (e.X - dragFrom.X), Height / 2 - (e.Y - dragFrom.Y));
                    dragFrom = e.Location;
                    dragged = true;
                }
            }
            else
            {
                GMapMarker over = MarkerAt(e.Location);
                if (over != hovered)
                {
                    hovered = over;
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            GMapMarker clicked = dragged ? null : MarkerAt(e.Location);
            if (clicked != null) OnMarkerClick?.Invoke(clicked, e);
            base.OnMouseClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (MouseWheelZoomEnabled)
            {
                // MousePositionAndCenter: the point under the mouse becomes the centre.
                Position = FromLocal(e.X, e.Y);
                Zoom += Math.Sign(e.Delta);
            }
            base.OnMouseWheel(e);
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p, bitmap) { }
    }
}
