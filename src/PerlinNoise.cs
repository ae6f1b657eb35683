/*
 * Produces fractal noise by summing octaves of samples taken from two wrap-around random fields.
 * Each public sampler starts at the initial frequency and amplitude, doubles the frequency and
 * multiplies the amplitude by amplitudeMultiplier every octave, and divides the total by the
 * octave count. The shared usingNoise1 flag decides which field each octave reads; the samplers
 * reset it on entry. Smooth sampling blends a 4 by 4 neighbourhood with bicubic interpolation and
 * wraps indices with a floor-based Modulo.
 */
using System;

namespace ObviLio {
    class PerlinNoise {

        double[,] noise1, noise2;
        int width;
        int height;
        double initialFrequency;
        double initialAmplitude;
        double amplitudeMultiplier;
        int octaves;
        /// <summary>
        /// When true, lookups read noise1, otherwise noise2. The public samplers write it every
        /// octave, and getSmoothNoise and getNearestNoise read it.
        /// </summary>
        bool usingNoise1;

        /// <summary>
        /// Generates new noise to use internally
        /// </summary>
        public PerlinNoise(int width, int height, double initialFrequency, double initialAmplitude, double amplitudeMultiplier, int octaves,Random randomGenerator) {
            this.width = width;
            this.height = height;
            this.initialFrequency = initialFrequency;
            this.initialAmplitude = initialAmplitude;
            this.amplitudeMultiplier = amplitudeMultiplier;
            this.octaves = octaves;
            this.usingNoise1 = false;
            noise1 = GenerateNoise(width, height, randomGenerator);
            noise2 = GenerateNoise(width, height, randomGenerator);
        }


        /// <summary>
        /// Applies given noise values to perlin noise parameters.
        /// </summary>
        public PerlinNoise(int width, int height, double initialFrequency,double initialAmplitude,double amplitudeMultiplier,int octaves, double[,] noiseFieldInput1, double[,] noiseFieldInput2) {
            this.width = width;
            this.height = height;
            this.initialFrequency = initialFrequency;
            this.initialAmplitude = initialAmplitude;
            this.amplitudeMultiplier = amplitudeMultiplier;
            this.octaves = octaves;
            this.usingNoise1 = false;
            noise1 = noiseFieldInput1;
            noise2 = noiseFieldInput2;
        }
        public double GetSmoothRandomHeight(double X, double Y) {
            double height = 0;
            double frequency = this.initialFrequency;
            double amplitude = this.initialAmplitude;

            this.usingNoise1 = false;
            // The flag flips before sampling, so octave 1 reads noise1, octave 2 reads noise2, and
            // so on. With amplitude 1, multiplier 0.5 and 3 octaves, the weights are 1, 0.5 and
            // 0.25 at frequencies f, 2f and 4f, and the sum is divided by 3.
            for (int i = 0; i < octaves; i++) {
                this.usingNoise1 = !this.usingNoise1;
                height += (getSmoothNoise(X * frequency, Y *  frequency) * amplitude);

                frequency *= 2;
                amplitude *= amplitudeMultiplier;
            }
            height /= octaves;
            return height;
        }

        public double GetSmoothTurbulance(double X, double Y) {
            double height = 0;
            double frequency = this.initialFrequency;
            double amplitude = this.initialAmplitude;

            this.usingNoise1 = false;
            for (int i = 0; i < octaves; i++) {
                this.usingNoise1 = !this.usingNoise1;
                // Absolute values are subtracted, so the result is never positive and reaches 0
                // only where every octave's sample is 0.
                height -= Math.Abs(getSmoothNoise(X * frequency, Y * frequency) * amplitude);

                frequency *= 2;
                amplitude *= amplitudeMultiplier;
            }
            height /= octaves;
            return height;
        }

        public double GetSmoothSkewedTurbulance(double X, double Y) {
            double height = 0;
            double frequency = this.initialFrequency;
            double amplitude = this.initialAmplitude;
            this.usingNoise1 = false;
            for (int i = 0; i < octaves; i++) {
                // Here the sample is taken before the flag flips, so octave 1 reads noise2 and the
                // fields alternate in the opposite order to the other samplers.
                double noiseVal = getSmoothNoise(X * frequency, Y * frequency)*amplitude;
                // Negative samples count half: -0.4 becomes -0.2 and subtracts 0.2, while 0.4
                // subtracts the full 0.4.
                if (noiseVal < 0) {
                    noiseVal *= 0.5;
                }
                this.usingNoise1 = !this.usingNoise1;
                height -= Math.Abs(noiseVal);
                frequency *= 2;
                amplitude *= amplitudeMultiplier;
            }
            height /= octaves;
            return height;
        }
        /// <summary>
        /// Builds the same octave sum as GetSmoothRandomHeight, but each octave reads only the
        /// lattice value nearest the sample point, which gives blocky steps instead of smooth
        /// curves.
        /// </summary>
        public double GetNearestRandomHeight(double X, double Y) {
            double height = 0;
            double frequency = this.initialFrequency;
            double amplitude = this.initialAmplitude;

            this.usingNoise1 = false;
            for (int i = 0; i < octaves; i++) {
                this.usingNoise1 = !this.usingNoise1;
                height += (getNearestNoise(X * frequency, Y * frequency) * amplitude);

                frequency *= 2;
                amplitude *= amplitudeMultiplier;
            }
            height /= octaves;
            return height; 
        }

        private double getSmoothNoise(double X, double Y) {
            // Holds the 4 by 4 neighbourhood in row-major order at index y2 * 4 + x2.
            double[] v = new double[16];

            // This is the fractional position inside the cell, in [0, 1). X = 2.3 gives 0.3, and X
            // = -1.25 gives 0.75 because floor(-1.25) is -2.
            double fractX = X - (int)Math.Floor(X);
            double fractY = Y - (int)Math.Floor(Y);
            double[,] noise;
            if (this.usingNoise1) {
                noise = this.noise1;
            }
            else {
                noise = this.noise2;
            }
            // The window starts one cell before floor(X), so it covers floor-1 to floor+2, the two
            // points on each side that the cubic needs. For X = 0.5 and width 10, x1 = Modulo(-1,
            // 10) = 9, and columns 9, 10, 11, 12 wrap to 9, 0, 1, 2.
            int x1 = Modulo(((int)Math.Floor(X) - 1), width);
            int y1 = Modulo((int)Math.Floor(Y) - 1, height);

            int x2, y2;
            for (y2 = 0; y2 < 4; y2++) {
                int y = y2 + y1;

                for (x2 = 0; x2 < 4; x2++) {
                    int x = x2 + x1;
                    v[y2 * 4 + x2] = noise[Modulo(x, width), Modulo(y, height)];
                }
            }
            return this.BicubicInterpolate(v, fractX, fractY);
        }
        private double getNearestNoise(double X, double Y) {
            double[,] noise;
            if (this.usingNoise1) {
                noise = this.noise1;
            }
            else {
                noise = this.noise2;
            }
            int x = Modulo((int)Math.Round(X), width);
            int y = Modulo((int)Math.Round(Y), height);

            return noise[x, y];
        }
        /// <summary>
        /// Values are uniform in [-1, 1) because NextDouble returns [0, 1); the field is filled
        /// column by column from the shared generator.
        /// </summary>
        public static double[,] GenerateNoise(int width, int height, Random randomGenerator) {
            double[,] noise = new double[width, height];
            for (int x = 0; x < width; x++) {
                for (int y = 0; y < height; y++) {
                    noise[x, y] = randomGenerator.NextDouble() * 2 - 1;
                }
            }
            return noise;
        }

        /// <summary>
        /// The cubic passes through v1 at mu = 0 and v2 at mu = 1, shaped by the outer points v0
        /// and v3. At mu = 1 the terms sum to a0 + (v0 - v1 - a0) + (v2 - v0) + v1 = v2. Results
        /// can overshoot the inputs: for 0, 1, 1, 0 at mu = 0.5 it gives 1.25.
        /// </summary>
        private double CubicInterpolate(double v0, double v1, double v2, double v3, double mu) {
            double mu2 = mu * mu;
            double a0 = v3 - v2 - v0 + v1;
            double a1 = v0 - v1 - a0;
            double a2 = v2 - v0;
            double a3 = v1;
            return a0 * mu * mu2 + a1 * mu2 + a2 * mu + a3;
        }

        /// <summary>
        /// Interpolates each of the four rows along X with muX, then blends the four row results
        /// along Y with muY.
        /// </summary>
        private double BicubicInterpolate(double[] v, double muX, double muY) {
            double a0, a1, a2, a3;
            a0 = CubicInterpolate(v[0], v[1], v[2], v[3], muX);
            a1 = CubicInterpolate(v[4], v[5], v[6], v[7], muX);
            a2 = CubicInterpolate(v[8], v[9], v[10], v[11], muX);
            a3 = CubicInterpolate(v[12], v[13], v[14], v[15], muX);
            return CubicInterpolate(a0, a1, a2, a3, muY);
        }
        /// <summary>
        /// Floor-based remainder that stays in [0, divisor) for a positive divisor, unlike %.
        /// Modulo(-1, 10) takes floor(-0.1) = -1 and returns -1 + 10 = 9.
        /// </summary>
        private int Modulo(int dividend, int divisor) {
            int quotient = (int)Math.Floor((double)dividend / (double)divisor);
            return dividend - (divisor * quotient);
        }

        /// <summary>
        /// Flips the sign of each value that has no direct neighbour of the same sign.
        /// </summary>
        public static void DeLoopNoiseField(int width,int height,ref double[,] noise) {
            // The field is changed in place with i in the outer loop, so the left and upper
            // neighbours may already have been flipped when a cell is tested. The result depends
            // on this visiting order.
            for (int i = 0; i < width; i++) {
                for (int j = 0; j < height; j++) {
                    double val = noise[i, j];
                    bool isNegative;
                    if (val < 0) {
                        isNegative = true;
                    }
                    else {
                        isNegative = false;
                    }
                    bool hasSameSignNeighbour = false;
                    int y = j - 1;
                    int x = i;
                    // Neighbours past an edge are skipped rather than wrapped, so border cells
                    // have fewer chances to find a same-sign match.
                    if (x >= 0 && x <= width - 1 && y >=0 && y <= height - 1) {

                        double neighbourVal = noise[x, y];
                        // Both comparisons are strict, so a zero neighbour matches neither sign. A
                        // zero cell counts as non-negative and needs a positive neighbour, and
                        // flipping it still leaves zero.
                        if (neighbourVal < 0 && isNegative != false) {
                            hasSameSignNeighbour = true;
                        }
                        else if (neighbourVal > 0 && !isNegative) {
                            hasSameSignNeighbour = true;
                        }
                    }

                    y = j;
                    x = i - 1;
                    if (x >= 0 && x <= width - 1 && y >= 0 && y <= height - 1) {

                        double neighbourVal = noise[x, y];
                        if (neighbourVal < 0 && isNegative != false) {
                            hasSameSignNeighbour = true;
                        }
                        else if (neighbourVal > 0 && !isNegative) {
                            hasSameSignNeighbour = true;
                        }
                    }

                    y = j;
                    x = i + 1;
                    if (x >= 0 && x <= width - 1 && y >= 0 && y <= height - 1) {

                        double neighbourVal = noise[x, y];
                        if (neighbourVal < 0 && isNegative != false) {
                            hasSameSignNeighbour = true;
                        }
                        else if (neighbourVal > 0 && !isNegative) {
                            hasSameSignNeighbour = true;
                        }
                    }

                    y = j + 1;
                    x = i;
                    if (x >= 0 && x <= width - 1 && y >= 0 && y <= height - 1) {

                        double neighbourVal = noise[x, y];
                        if (neighbourVal < 0 && isNegative != false) {
                            hasSameSignNeighbour = true;
                        }
                        else if (neighbourVal > 0 && !isNegative) {
                            hasSameSignNeighbour = true;
                        }
                    }

                    if (!hasSameSignNeighbour) {
                        noise[i, j] *= -1;
                    }
                }
            }
        }
    }
}
