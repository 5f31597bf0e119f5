/*
 * Reads a server CAI string, a server index, an optional user name and ID, and a password typed
 * without echo, all from the console. It then fills a ServerIns and an attached ServerUserControl
 * with these values and prints what MakeOne returns between two marker lines. An empty CAI or
 * index skips the rest and goes straight to the exit prompt.
 */
using System;
using ConsoleG.Network;

namespace CreativeSmProForwordCAI
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Server CAI:");
            string cai = Console.ReadLine();
            // A null result means input has ended, so it is treated like an empty entry.
            if (cai == "" || cai == null)
            {
                Console.WriteLine("Must Set CAI string!");
            }
            else
            {
                Console.Write("Server Index:");
                string index = Console.ReadLine();
                if (index == "" || index == null)
                {
                    Console.WriteLine("Must Set Index string!");
                }
                else
                {
                    // The user name and ID are not checked and may stay empty.
                    Console.Write("User Name(Couldn't):");
                    string user = Console.ReadLine();
                    Console.Write("User ID(Couldn't):");
                    string id = Console.ReadLine();

                // Pressing Escape jumps back here, so the prompt is printed again and the password
                // is read from scratch.
                Next:

                    Console.Write("User Password(Counldn't,Press 'esc' can reset set):");
                    string pass = "";
                    ConsoleKeyInfo ok;
                    while(true){
                        // Passing true keeps the key off the screen, so the password is never
                        // shown.
                        ok = Console.ReadKey(true);
                        if (ok.Key == ConsoleKey.Enter)
                        {
                            break;
                        }
                        else if (ok.Key == ConsoleKey.Escape)
                        {
                            pass = "";
                            Console.WriteLine("\nReset");
                            goto Next;
                        }
                        else
                        {
                            // Every other key is appended as its character, Backspace included:
                            // typing a, b and then Backspace stores three characters.
                            pass += ok.KeyChar.ToString();
                        }
                    }

                    Console.WriteLine("\nCreative...");

                    ServerIns ins = new ServerIns();
                    ins.CAIIndex = cai;
                    ins.UserIndex = index;
                    ServerUserControl uc = new ServerUserControl();
                    uc.UserName = user;
                    uc.User = id;
                    uc.Passworld = pass;
                    ins.UserFA = uc;

                    Console.WriteLine("Print CAI PED =>");
                    Console.WriteLine(ins.MakeOne());
                    Console.WriteLine("<= D");
                }
            }
            // Every path, including the rejected-input branches, ends here.
            Console.WriteLine("Press one key the other to exit");
            Console.ReadKey();
        }
    }
}
