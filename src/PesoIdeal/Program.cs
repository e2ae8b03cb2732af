/*
 * Prompts for a gender code and a height, then prints an ideal weight from a linear formula chosen
 * by gender. Main repeats each prompt until the input is valid, then passes both values to
 * calcularPesoIdeal.
 */
using System;

namespace PesoIdeal
{
    class Program
    {
        static void Main(string[] args)
        {
            int Sexo = 0;

            Console.WriteLine("Peso 'IDEAL':\n");

            while (Sexo != 1 & Sexo != 2)
            {
                Console.WriteLine("\nQual o seu Gênero?: Maculino (1) Feminino (2):");
                // Input that fails to parse leaves Sexo unchanged, so the loop asks again.
                try { Sexo = int.Parse(Console.ReadLine()); } catch (FormatException) { } catch (OverflowException) { }

                if (Sexo == 1) { } // Maculino
                else if (Sexo == 2) { }// Feminino
                else Console.WriteLine("Selecione o sexo\n");
            }

            Console.WriteLine("Qual a sua altura ?");
            // Swapping commas for dots lets "1,75" parse as 1.75 under the invariant culture.
            double Altura; while (!double.TryParse(Console.ReadLine().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture, out Altura)) Console.WriteLine("Qual a sua altura ?");

            Console.WriteLine("O seu peso 'Ideal' é: " + calcularPesoIdeal(Sexo, Altura));
            Console.ReadKey();
        }

        static double calcularPesoIdeal(int Sexo, double Altura)
        {
            double PesoIdeal = 0;

            // For Altura 1.75, code 1 gives 72.7 × 1.75 − 58 = 69.225; any other code uses the
            // second formula.
            if (Sexo == 1)
            {
                // Maculino
                PesoIdeal = (72.7 * Altura) - 58;
            }
            else
            {
                // Feminino
                PesoIdeal = (62.1 * Altura) - 44.7;
            }

            return PesoIdeal;
        }
    }
}
