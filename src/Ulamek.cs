using System;

namespace pl.alvavik
{
    /// <summary>
    ///Ułamek: licznik i mianownik całkowite.
    ///</summary>
    public class Ulamek
    {
        private int licznik;
        private int mianownik;

        public Ulamek(int licznik, int mianownik)
        {
            this.licznik = licznik;
            this.mianownik = mianownik;
        }

        /// <summary>
        ///Wartość ułamka jako liczba double.
        ///</summary>
        public double ToDouble()
        {
            // A zero denominator yields infinity or NaN here, not an exception.
            return (double)licznik / mianownik;
        }

        /// <summary>
        ///Suma dwóch ułamków, bez upraszczania.
        ///</summary>
        public static Ulamek operator +(Ulamek a, Ulamek b)
        {
            // Cross-multiplies without reducing, e.g. 1/2 + 1/3 gives 5/6; the products can
            // overflow int.
            return new Ulamek(a.licznik * b.mianownik + b.licznik * a.mianownik, a.mianownik * b.mianownik);
        }

        /// <summary>
        ///Upraszcza ułamek w miejscu: dzieli przez NWD, znak zostaje w liczniku.
        ///</summary>
        public void Uprosc()
        {
            int a = Math.Abs(licznik);
            int b = Math.Abs(mianownik);
            while (b != 0)
            {
                int r = a % b;
                a = b;
                b = r;
            }
            // A negative denominator makes the divisor negative, which moves the sign to the
            // numerator: 6/-12 becomes -1/2.
            if (mianownik < 0)
            {
                a = -a;
            }
            // With both fields zero the divisor stays zero and this division throws.
            licznik /= a;
            mianownik /= a;
        }

        /// <summary>
        ///Równe, gdy licznik i mianownik są takie same (bez upraszczania).
        ///</summary>
        public override bool Equals(object obj)
        {
            Ulamek u = obj as Ulamek;
            return u != null && licznik == u.licznik && mianownik == u.mianownik;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(licznik, mianownik);
        }
    }
}
