// Stand-in for Mono.Android's Android.Locations.Location: a provider's latitude and longitude; DistanceTo gives the distance in
// metres on the WGS84 ellipsoid by Vincenty's inverse formula (the method Android documents for distanceTo).
using System;

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		/// <summary>
		/// The provider argument is dropped, unlike Android's Location, which keeps it for
		/// getProvider; the copy constructor likewise takes only latitude and longitude, where
		/// Android copies every field.
		/// </summary>
		public Location(string provider) { }
		public Location(Location l) { Latitude = l.Latitude; Longitude = l.Longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }

		public float DistanceTo(Location dest)
		{
			const double a = 6378137.0, b = 6356752.3142, f = (a - b) / a;
			double L = ToRad(dest.Longitude - Longitude);
			double u1 = Math.Atan((1 - f) * Math.Tan(ToRad(Latitude))), u2 = Math.Atan((1 - f) * Math.Tan(ToRad(dest.Latitude)));
			double sinU1 = Math.Sin(u1), cosU1 = Math.Cos(u1), sinU2 = Math.Sin(u2), cosU2 = Math.Cos(u2);
			double lambda = L, sinSigma = 0, cosSigma = 0, sigma = 0, cos2Alpha = 0, cos2SigmaM = 0;
			for (int i = 0; i < 20; i++)
			{
				double sinL = Math.Sin(lambda), cosL = Math.Cos(lambda);
				sinSigma = Math.Sqrt(Sq(cosU2 * sinL) + Sq(cosU1 * sinU2 - sinU1 * cosU2 * cosL));
				if (sinSigma == 0) return 0;
				cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosL;
				sigma = Math.Atan2(sinSigma, cosSigma);
				double sinAlpha = cosU1 * cosU2 * sinL / sinSigma;
				cos2Alpha = 1 - sinAlpha * sinAlpha;
				cos2SigmaM = cos2Alpha == 0 ? 0 : cosSigma - 2 * sinU1 * sinU2 / cos2Alpha;
				double C = f / 16 * cos2Alpha * (4 + f * (4 - 3 * cos2Alpha));
				double prev = lambda;
				lambda = L + (1 - C) * f * sinAlpha * (sigma + C * sinSigma * (cos2SigmaM + C * cosSigma * (-1 + 2 * Sq(cos2SigmaM))));
				if (Math.Abs(lambda - prev) < 1e-12) break;
			}
			double uSq = cos2Alpha * (a * a - b * b) / (b * b);
			double A = 1 + uSq / 16384 * (4096 + uSq * (-768 + uSq * (320 - 175 * uSq)));
			double B = uSq / 1024 * (256 + uSq * (-128 + uSq * (74 - 47 * uSq)));
			double dSigma = B * sinSigma * (cos2SigmaM + B / 4 * (cosSigma * (-1 + 2 * Sq(cos2SigmaM))
				- B / 6 * cos2SigmaM * (-3 + 4 * sinSigma * sinSigma) * (-3 + 4 * Sq(cos2SigmaM))));
			return (float)(b * A * (sigma - dSigma));
		}

		static double ToRad(double deg) => deg * Math.PI / 180;
		static double Sq(double x) => x * x;
	}
}
