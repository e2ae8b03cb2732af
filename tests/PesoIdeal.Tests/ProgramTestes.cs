/*
 * Runs the PesoIdeal program's entry point on scripted console input and checks its captured
 * output. It redirects the console, invokes Main by reflection, expects it to fail at a final key
 * read, then counts prompt repeats and checks the last printed weight.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace PesoIdeal.Tests
{
    public class ProgramTestes
    {
        [Theory]
        [InlineData("3\nx\n1\n1.70\n", 3, "65.59")] // Sexo inválido, depois Maculino
        [InlineData("2\nx\n1,80\n", 1, "67.08")] // Feminino, altura inválida e com vírgula
        public void CalculaPesoIdeal(string Entrada, int Perguntas, string Peso)
        {
            StringWriter Saida = new StringWriter();
            // Redirection must precede the Main call, which reads and writes the console.
            Console.SetIn(new StringReader(Entrada));
            Console.SetOut(Saida);

            MethodInfo Main = Assembly.Load("PesoIdeal").EntryPoint;
            // Invoke wraps the exception Main throws in TargetInvocationException.
            var Erro = Assert.Throws<TargetInvocationException>(() => Main.Invoke(null, new object[] { new string[0] }));
            Assert.IsType<InvalidOperationException>(Erro.InnerException); // Console.ReadKey sem terminal

            string Texto = Saida.ToString();
            // Split gives one more piece than matches, so Perguntas 3 means the separator text
            // appears twice.
            Assert.Equal(Perguntas, Texto.Split("Selecione o sexo\n\n\nQual o seu Gênero").Length);
            Assert.EndsWith("O seu peso 'Ideal' é: " + Peso + "\n", Texto);
        }
    }
}
