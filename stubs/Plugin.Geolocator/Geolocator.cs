// Stands in for Plugin.Geolocator (CrossGeolocator.Current): no location hardware here; the
// position is the one ALNORIO_POSITION gives ("latitude,longitude"), and without it no fix comes.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public DateTimeOffset Timestamp { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        public static GeolocatorImplementation Current { get; } = new GeolocatorImplementation();
    }

    public class GeolocatorImplementation
    {
        /// <summary>In metres.</summary>
        public double DesiredAccuracy { get; set; } = 100;

        /// <summary>
        /// DesiredAccuracy is never read, and the timeout only appears in the error text. Without a
        /// valid ALNORIO_POSITION, the task fails at once instead of after the timeout.
        /// </summary>
        public Task<Position> GetPositionAsync(int timeoutMilliseconds = -1)
        {
            var parts = (Environment.GetEnvironmentVariable("ALNORIO_POSITION") ?? "").Split(',');
            if (parts.Length != 2
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                return Task.FromException<Position>(new TimeoutException("No position fix within " + timeoutMilliseconds + " ms"));
            return Task.FromResult(new Position { Timestamp = DateTimeOffset.Now, Latitude = latitude, Longitude = longitude });
        }
    }
}
