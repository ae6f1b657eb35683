using System;

namespace ObviLio
{
  struct Vector
  {
    public double X;
    public double Y;

    public Vector(double x, double y)
    {
      X = x;
      Y = y;
    }

    /// <summary>
    /// Angle 0 gives (0, -1), which points up on the screen; pi/2 gives (1, 0). The angle goes
    /// clockwise in screen coordinates.
    /// </summary>
    public static Vector GetUnitVectorFromAngle(double angle)
    {
      Vector returnVec=new Vector();

      returnVec.X = -(Math.Cos(angle + (Math.PI / 2)));
      returnVec.Y = -(Math.Cos(angle));

      return returnVec;
    }

    public static double Dot(Vector vec1, Vector vec2)
    {
      return (vec1.X * vec2.X) + (vec1.Y * vec2.Y);
    }

    /// <summary>
    /// Turns the angle between the vectors into the 0 to 2pi convention of GetUnitVectorFromAngle.
    /// The vectors are taken with y pointing up, so with vec1 (1, 0) the vector (0, 1) gives 0.
    /// A zero-length vector gives NaN.
    /// </summary>
    public static double Angle(Vector vec1, Vector vec2)
    {
      double dot = Dot(vec1, vec2);
      double length1 = Math.Sqrt((vec1.X * vec1.X) + (vec1.Y * vec1.Y));

      double length2 = Math.Sqrt((vec2.X * vec2.X) + (vec2.Y * vec2.Y));

      double angle = Math.Acos(dot / (length1 * length2));

      if (vec2.Y > 0)
        angle = -angle;

      angle += Math.PI / 2; // rotate to match angle translation convention

      if (angle < 0)
        angle += 2 * Math.PI; // make sure the angle stays in the first positive circle

      return angle;
    }
  }
}
