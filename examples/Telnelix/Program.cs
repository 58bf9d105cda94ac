/*
 * Fills the declaration's parts 01 to 06 in order, each with one call, then saves it to the chosen
 * path and prints the written file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telnelix;

// Fills a Modelo 45 declaration and writes it to the file given (default: modelo45.xml), then prints it.
class Program
{
    static void Main(string[] args)
    {
        var path = args.Length > 0 ? args[0] : "modelo45.xml";
        var modelo = new ClassModelo45();
        modelo.addQuadro01(501234567);
        modelo.addQuadro02(2026);
        modelo.addQuadro03(123456789);
        // ValorDespesaSpecified must be true for the expense value to be written.
        modelo.addQuadro04(new List<Modelo45RostoQuadro04Rostoq04TRostoq04TLinha>
        {
            new Modelo45RostoQuadro04Rostoq04TRostoq04TLinha { numero = 1, NIF = 287654321, ValorDespesa = 150.25m, ValorDespesaSpecified = true, NaturezaDespesa = "S" },
        });
        modelo.addQuadro05(1, true);
        modelo.addQuadro06(RadioTipoDeDeclaracao.Item1);
        modelo.saveFile(path);
        Console.WriteLine(File.ReadAllText(path));
    }
}
