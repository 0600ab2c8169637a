// Stand-in for GMap.NET's core types: no registry here serves that library, so this holds only the
// members GMapsViewer calls.
namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    /// <summary>A lat/lon box: its top-left corner and its extent.</summary>
    public struct RectLatLng
    {
        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            LocationTopLeft = new PointLatLng(lat, lng);
            WidthLng = widthLng;
            HeightLat = heightLat;
        }

        public PointLatLng LocationTopLeft { get; }
        public PointLatLng LocationRightBottom => new PointLatLng(LocationTopLeft.Lat - HeightLat, LocationTopLeft.Lng + WidthLng);
        public double WidthLng { get; }
        public double HeightLat { get; }
    }

    public enum AccessMode { ServerAndCache }

    public enum MouseWheelZoomType { MousePositionAndCenter }

    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();

        /// <summary>
        /// Only stored in this stub; in GMap.NET this mode decides whether tiles come from the
        /// server, the cache or both.
        /// </summary>
        public AccessMode Mode { get; set; }
    }
}

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        protected GMapProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        private GoogleMapProvider() : base("Google Maps") { }

        public string ApiKey { get; set; }
    }

    public class GoogleSatelliteMapProvider : GMapProvider
    {
        public static readonly GoogleSatelliteMapProvider Instance = new GoogleSatelliteMapProvider();

        private GoogleSatelliteMapProvider() : base("Google Satellite") { }
    }

    public class GoogleTerrainMapProvider : GMapProvider
    {
        public static readonly GoogleTerrainMapProvider Instance = new GoogleTerrainMapProvider();

        private GoogleTerrainMapProvider() : base("Google Terrain") { }
    }

    public static class GMapProviders
    {
        public static GoogleMapProvider GoogleMap => GoogleMapProvider.Instance;
    }
}
