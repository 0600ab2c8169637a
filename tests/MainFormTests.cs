using System;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using MyMap;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartImportsThePointsAndCentresOnThem()
        {
            MainForm form = Ui.Start("A;45.10;9.20;100", "", "B;45.12;9.25;110.5", "C;45.08;9.22;95");
            GMapControl map = form.Get<GMapControl>("gMap");
            ListView list = form.Get<ListView>("listView1");

            Assert.Equal(new[] { "A;45.1;9.2;100", "B;45.12;9.25;110.5", "C;45.08;9.22;95" },
                list.Items.Cast<ListViewItem>().Select(i => string.Join(";", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))));
            Assert.Equal(new[] { "A", "B", "C" }, map.Overlays.Single().Markers.Select(m => m.ToolTipText));
            Assert.Equal(45.10, map.Position.Lat, 2);
            Assert.Equal(9.225, map.Position.Lng, 3);
            // The largest zoom at which the three points fit: one level more and they don't.
            Assert.True(map.ViewArea.WidthLng >= 0.05 && map.ViewArea.WidthLng < 0.1);
            form.Close();
        }

        [Fact]
        public void ABadLineShowsAMessageAndTheRestLoads()
        {
            MainForm form = null;
            Assert.Equal(1, Ui.ClosingMessages(() => form = Ui.Start("A;45.1;9.2;1", "B;45.2;nove;2", "C;45.3", "D;45.4;9.4;4")));
            Assert.Equal(new[] { "A", "D" }, form.Get<ListView>("listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(2, form.Get<GMapControl>("gMap").Overlays.Single().Markers.Count);
            form.Close();
        }

        [Fact]
        public void TheComboPicksTheMapProvider()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1");
            GMapControl map = form.Get<GMapControl>("gMap");
            ComboBox combo = form.Get<ComboBox>("cBMapProvider");
            Assert.Same(GoogleSatelliteMapProvider.Instance, map.MapProvider);
            combo.SelectedIndex = 0;
            Assert.Same(GoogleMapProvider.Instance, map.MapProvider);
            combo.SelectedIndex = 2;
            Assert.Same(GoogleTerrainMapProvider.Instance, map.MapProvider);
            form.Close();
        }

        [Fact]
        public void UtmConvertsToLatLonNorthAndSouth()
        {
            MainForm.UTMToLatLon(291945.99, 4640626.60, "T", 33, out double lat, out double lon);
            Assert.Equal(41.8902, lat, 5);
            Assert.Equal(12.4922, lon, 5);
            MainForm.UTMToLatLon(334900.57, 6252288.75, "H", 56, out lat, out lon);
            Assert.Equal(-33.8568, lat, 5);
            Assert.Equal(151.2153, lon, 5);
        }
    }
}
