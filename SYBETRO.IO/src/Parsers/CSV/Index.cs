/*
 * Column positions, starting at 0, used to pick fields out of a CSV row. Constants from TolType
 * onward reuse positions 2 to 7, so the same column can be read under several names, such as X,
 * TolType, nbParams, Side or Cnt for position 2.
 */
using System;

namespace SYBETRO.IO.Parsers.CSV
{
    public struct Index
    {
        public const int Typ = 0;
        public const int Name = 1;

        public const int X = 2;
        public const int Y = 3;
        public const int Z = 4;

        public const int I = 5;
        public const int J = 6;
        public const int K = 7;

        public const int Attr1 = 8;
        public const int Var1 = 9;
        public const int Var2 = 10;

        public const int I1 = 11;
        public const int J1 = 12;
        public const int K1 = 13;

        public const int Orient = 14;

        public const int TolName = 15;
        public const int Layer = 16;
        public const int Thick = 17;

        /// <summary>
        /// Rad sits at 19, so no constant names position 18.
        /// </summary>
        public const int Rad = 19;

        public const int TXTName = 20;
        public const int MSTName = 21;

        public const int TolType = 2;

        public const int Output = 7;
        public const int Output2 = 5;
        public const int TolLow = 3;
        public const int TolHigh = 4;
        public const int nbParams = 2;
        public const int nbOprs = 3;

        public const int bndObj = 6;
        public const int bndObjTyp = 5;

        public const int Side = 2;

        public const int Cnt = 2;

    }
}
