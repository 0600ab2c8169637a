/*
 * Each test starts a fresh MainForm on a few semicolon-separated lines of a name, latitude,
 * longitude and a fourth number. It acts through the form's buttons, combo, list and map control,
 * then compares the form's rows, the overlay's markers and the map's position, view or pixels with
 * expected values, and closes the form. Positions and view widths follow from the map control's
 * Web Mercator geometry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using MyMap;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        // The point marker's colour; a marker stands at the centre after Start with one point or Add.
        static readonly int MarkerRed = Color.FromArgb(200, 0, 0).ToArgb();

        [Fact]
        public void StartImportsThePointsAndCentresOnThem()
        {
            MainForm form = Ui.Start("A;45.10;9.20;100", "", "B;45.12;9.25;110.5", "C;45.08;9.22;95");
            GMapControl map = form.Get<GMapControl>("gMap");

            // The blank line is expected to be skipped, and 45.10 to come back as 45.1, so the
            // rows hold the numbers rewritten rather than the text as read.
            Assert.Equal(new[] { "A;45.1;9.2;100", "B;45.12;9.25;110.5", "C;45.08;9.22;95" }, form.Rows());
            Assert.Equal(new[] { "A", "B", "C" }, map.Overlays.Single().Markers.Select(m => m.ToolTipText));
            // Longitude is linear in Mercator x, so the centre is exactly 9.225, midway between
            // 9.20 and 9.25. Latitude is not linear in y, so the middle of 45.08 to 45.12 only
            // rounds to 45.10 at two places.
            Assert.Equal(45.10, map.Position.Lat, 2);
            Assert.Equal(9.225, map.Position.Lng, 3);
            // The largest zoom at which the three points fit: one level more and they don't.
            Assert.True(map.ViewArea.WidthLng >= 0.05 && map.ViewArea.WidthLng < 0.1);

            // The open-file button (hidden, so clicked through OnClick) shows the file dialog; cancelling it keeps the
            // window and its points.
            MethodInfo onClick = typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(1, Ui.ClosingMessages(() => onClick.Invoke(form.Get<Button>("buttonOpenFolder"), new object[] { EventArgs.Empty })));
            Assert.True(form.Visible);
            Assert.Equal(3, form.Rows().Length);
            form.Close();
        }

        [Fact]
        public void ABadLineShowsAMessageAndTheRestLoads()
        {
            MainForm form = null;
            // B's longitude is not a number and C stops after its latitude. Only A and D are
            // expected as rows and markers.
            Assert.Equal(1, Ui.ClosingMessages(() => form = Ui.Start("A;45.1;9.2;1", "B;45.2;nove;2", "C;45.3", "D;45.4;9.4;4")));
            Assert.Equal(new[] { "A;45.1;9.2;1", "D;45.4;9.4;4" }, form.Rows());
            Assert.Equal(2, form.Get<GMapControl>("gMap").Overlays.Single().Markers.Count);
            form.Close();
        }

        [Fact]
        public void TheComboPicksTheMapProvider()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1");
            GMapControl map = form.Get<GMapControl>("gMap");
            ComboBox combo = form.Get<ComboBox>("cBMapProvider");
            // Satellite is the provider right after Start; index 0 selects the plain map and index
            // 2 the terrain map.
            Assert.Same(GoogleSatelliteMapProvider.Instance, map.MapProvider);
            combo.SelectedIndex = 0;
            Assert.Same(GoogleMapProvider.Instance, map.MapProvider);
            combo.SelectedIndex = 2;
            Assert.Same(GoogleTerrainMapProvider.Instance, map.MapProvider);
            form.Close();
        }

        [Fact]
        public void AddPointPutsItAtTheCentre()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1", "B;45.2;9.4;2");
            GMapControl map = form.Get<GMapControl>("gMap");
            form.Get<Button>("buttonAddPoint").PerformClick();
            // With two points loaded, the new point is expected to be named 3, to sit at the map's
            // centre, and to have 0 as its last field.
            Assert.Equal($"3;{map.Position.Lat};{map.Position.Lng};0", form.Rows()[2]);
            Assert.Equal("3", map.Overlays[0].Markers[2].ToolTipText);
            Assert.Equal(map.Position, map.Overlays[0].Markers[2].Position);
            form.Close();
        }

        [Fact]
        public void DeletePointRemovesTheClickedMarkerAndOneRow()
        {
            MainForm form = Ui.Start("1;45.0;9.0;1", "2;45.1;9.1;2", "3;45.2;9.3;3");
            GMapControl map = form.Get<GMapControl>("gMap");
            Button delete = form.Get<Button>("buttonCancellaPunto");
            // Arms a one-shot mode in which the next marker click removes that marker and one row.
            delete.PerformClick();
            map.ClickMarker(map.Overlays[0].Markers[1]);
            Assert.Equal(new[] { "1", "3" }, map.Overlays[0].Markers.Select(m => m.ToolTipText));
            // 45.0 and 9.0 are expected back as 45 and 9.
            Assert.Equal(new[] { "1;45;9;1", "3;45.2;9.3;3" }, form.Rows());
            // The mode resets after one marker.
            map.ClickMarker(map.Overlays[0].Markers[0]);
            Assert.Equal(2, form.Rows().Length);

            // The added point is named "3" too: deleting it removes one row "3", not both.
            form.Get<Button>("buttonAddPoint").PerformClick();
            delete.PerformClick();
            // Markers[2] is the added point. Afterwards exactly one of the two rows named 3 must
            // be gone.
            map.ClickMarker(map.Overlays[0].Markers[2]);
            Assert.Equal(new[] { "1", "3" }, map.Overlays[0].Markers.Select(m => m.ToolTipText));
            Assert.Equal(new[] { "1", "3" }, form.Rows().Select(r => r.Split(';')[0]));
            form.Close();
        }

        [Fact]
        public void DeleteAllThenAddShowsTheNewPoint()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1", "B;45.2;9.4;2");
            GMapControl map = form.Get<GMapControl>("gMap");
            form.Get<Button>("buttonCancellaTutto").PerformClick();
            Assert.Empty(form.Rows());
            // Deleting all is expected to remove the overlay itself, not only its markers; after
            // the add that follows, exactly one overlay exists again.
            Assert.Empty(map.Overlays);
            form.Get<Button>("buttonAddPoint").PerformClick();
            // With no rows left, the new point is expected to be named 1, as two rows gave 3
            // above.
            Assert.Equal("1", form.Rows().Single().Split(';')[0]);
            Assert.Equal("1", map.Overlays.Single().Markers.Single().ToolTipText);
            Assert.Equal(MarkerRed, map.Pixel(3, -8));
            form.Close();
        }

        [Fact]
        public void CentreOnAPointByMarkerOrByRow()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1", "B;45.2;9.4;2");
            GMapControl map = form.Get<GMapControl>("gMap");
            TextBox coord = form.Get<TextBox>("textBoxCoord");
            form.Get<Button>("buttonCentraPunto").PerformClick();
            map.ClickMarker(map.Overlays[0].Markers[1]);
            // In centre mode, clicking B moves the centre exactly onto B and writes it into the
            // text box as "lat, lon".
            Assert.Equal(new PointLatLng(45.2, 9.4), map.Position);
            Assert.Equal("45.2, 9.4", coord.Text);

            // Selecting a list row centres on that point too, without the centre-mode button.
            form.Get<ListView>("listView1").Items[0].Selected = true;
            Assert.Equal(new PointLatLng(45.1, 9.2), map.Position);
            Assert.Equal("45.1, 9.2", coord.Text);
            form.Close();
        }

        [Fact]
        public void ShowPointsHidesAndShowsTheMarkers()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1");
            GMapControl map = form.Get<GMapControl>("gMap");
            Button show = form.Get<Button>("buttonShowPoints");
            show.PerformClick();
            // After one click the marker's spot shows the empty tile colour, so markers start
            // shown and the button toggles them.
            Assert.Equal(map.EmptyTileColor.ToArgb(), map.Pixel(3, -8));
            // A hidden marker takes no click.
            form.Get<Button>("buttonCancellaPunto").PerformClick();
            map.ClickMarker(map.Overlays[0].Markers[0]);
            Assert.Single(form.Rows());
            show.PerformClick();
            Assert.Equal(MarkerRed, map.Pixel(3, -8));
            form.Close();
        }

        [Fact]
        public void CentreCrossTurnsOffAndOn()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1");
            GMapControl map = form.Get<GMapControl>("gMap");
            Button cross = form.Get<Button>("buttonShowCenter");
            cross.PerformClick();
            // The cross starts on; one click turns it off and swaps the button's image for the
            // unchecked one.
            Assert.False(map.ShowCenter);
            Assert.Same(form.Get<PictureBox>("pictureBoxUncheckedBox").Image, cross.Image);
            Assert.NotEqual(Color.Red.ToArgb(), map.Pixel(5, 0));
            cross.PerformClick();
            Assert.Same(form.Get<PictureBox>("pictureBoxCheckedBox").Image, cross.Image);
            Assert.Equal(Color.Red.ToArgb(), map.Pixel(5, 0));
            form.Close();
        }

        [Fact]
        public void GoToTypedCoordinatesOrSayTheyAreBad()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1");
            GMapControl map = form.Get<GMapControl>("gMap");
            TextBox coord = form.Get<TextBox>("textBoxCoord");
            Button go = form.Get<Button>("buttonCentraMappa");
            // Blanks around the numbers are accepted.
            coord.Text = " 44.5, 11.25 ";
            go.PerformClick();
            Assert.Equal(new PointLatLng(44.5, 11.25), map.Position);
            // Text that is not two numbers must leave the centre where the last good entry put it.
            foreach (string bad in new[] { "latitude,longitude", "44.5" })
            {
                coord.Text = bad;
                Assert.Equal(1, Ui.ClosingMessages(go.PerformClick));
                Assert.Equal(new PointLatLng(44.5, 11.25), map.Position);
            }
            form.Close();
        }

        [Fact]
        public void DragMovesTheCentreAndTheWheelZooms()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1");
            GMapControl map = form.Get<GMapControl>("gMap");
            PointLatLng before = map.Position;
            // Longitude is linear in x, so every pixel across the view spans the same 360 / (256 ·
            // 2^zoom) degrees.
            double degreesPerPixel = map.ViewArea.WidthLng / map.Width;
            map.Mouse("Down", 100, 100);
            map.Mouse("Move", 150, 100);
            map.Mouse("Move", 200, 100);
            map.Mouse("Up", 200, 100);
            // Two moves of 50 px drag the map 100 px to the right, so the centre moves 100 pixels'
            // worth of degrees west; the drag is level, so the latitude stays.
            Assert.Equal(before.Lng - 100 * degreesPerPixel, map.Position.Lng, 9);
            Assert.Equal(before.Lat, map.Position.Lat, 9);
            Assert.Equal(map.Position.Lat + ", " + map.Position.Lng, form.Get<TextBox>("textBoxCoord").Text);

            double zoom = map.Zoom;
            map.Mouse("Wheel", map.Width / 2, map.Height / 2, 120);
            // A delta of 120 should add one zoom level and -120 take it back. This holds only
            // while the zoom after Start is below MaxZoom, since Zoom clamps to MinZoom..MaxZoom.
            Assert.Equal(zoom + 1, map.Zoom);
            map.Mouse("Wheel", map.Width / 2, map.Height / 2, -120);
            Assert.Equal(zoom, map.Zoom);
            form.Close();
        }

        [Fact]
        public void UtmConvertsToLatLonNorthAndSouth()
        {
            // Band T lies north of the equator. Zone 33's central meridian is 33 · 6 − 183 = 15°,
            // and an easting below 500,000 m puts the point west of it, near 12.49°.
            MainForm.UTMToLatLon(291945.99, 4640626.60, "T", 33, out double lat, out double lon);
            // Precision 5 rounds both sides to five decimals, so lat must fall within 41.890195 to
            // 41.890205.
            Assert.Equal(41.8902, lat, 5);
            Assert.Equal(12.4922, lon, 5);
            // Band H lies south of the equator, where northings count from 10,000,000 m, so the
            // latitude comes out negative. Zone 56's central meridian is 153°, and the point lies
            // west of it, near 151.22°.
            MainForm.UTMToLatLon(334900.57, 6252288.75, "H", 56, out lat, out lon);
            Assert.Equal(-33.8568, lat, 5);
            Assert.Equal(151.2153, lon, 5);
        }
    }
}
