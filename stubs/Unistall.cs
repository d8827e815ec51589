// Заглушка деинсталлятора производителя (stand-in for the maker's Unistall.exe):
// the real one removes KASSA and runs the new KassaSetup.msi; this one only says so.
class Unistall
{
    static void Main()
    {
        System.Console.WriteLine("Заглушка Unistall.exe: здесь удаляется КАССА и запускается KassaSetup.msi");
    }
}
