/*
 * Reads three coefficients from the console and stops with a message if any is blank. Otherwise it
 * parses them as doubles, builds the solver and prints its ToString text. Any parse or solver
 * exception is caught, and its message goes to standard error.
 */
using RównaniaKwadratowe_Model;

internal class Program
{
    static void Main(string[] args)
    {

        Console.WriteLine("Równania kwadratowe 1.0 (c) 2023");
        Console.Write("Podaj współczynniki:\n\ta = ");
        string? sa = Console.ReadLine();
        Console.Write("\tb = ");
        string? sb = Console.ReadLine();
        Console.Write("\tc = ");
        string? sc = Console.ReadLine();
        if (string.IsNullOrWhiteSpace(sa) || string.IsNullOrWhiteSpace(sb) || string.IsNullOrWhiteSpace(sc))
        {
            Console.WriteLine("Nie wpisano wszystkich współczynników");
            return;
        }
        Console.WriteLine($"Wprowadzone współczynniki: a = {sa}, b = {sb}, c = {sc}");
        try
        {
            // double.Parse follows the current culture, so the decimal separator depends on locale
            // ("1,5" versus "1.5"). Non-numeric text throws FormatException, which the catch below
            // reports.
            double a = double.Parse(sa);
            double b = double.Parse(sb);
            double c = double.Parse(sc);
            RozwiązywaczRównańKwadratowych rozwiązywaczRównaniaKwadratowego
                = new RozwiązywaczRównańKwadratowych(a, b, c);
            Console.WriteLine(rozwiązywaczRównaniaKwadratowego.ToString());
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("Błąd: " + ex.Message);
        }
    }
}
