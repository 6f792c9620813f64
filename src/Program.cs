/*
 * Asks the console user for a PASS or FAIL status for one action of a test case, and reports it
 * only through the exit code: 0 for pass, 1 for fail, too few arguments or end of input.
 */
using System;

namespace DefaultAction
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Environment.Exit(1);
            }

            Console.WriteLine(string.Format("\n Enter STATUS for Action {0} of TestCase {1} (PASS/FAIL ONLY). ", args[0], args[1]));
            string status;
            while (true)
            {
                status = Console.ReadLine();
                // ReadLine returns null once input ends, so exiting here stops an endless
                // re-prompt loop.
                if (status == null)
                {
                    Environment.Exit(1);
                }
                // The comparison ignores case but not spaces, so "Pass" is accepted while " pass"
                // re-prompts.
                if ((string.Compare(status, "pass", true) == 0) || (string.Compare(status, "fail", true) == 0))
                {
                    break;
                }
                Console.WriteLine("\n Invalid STATUS Specified FOR Action " + args[0]);
                Console.WriteLine("\n Enter STATUS (PASS/FAIL ONLY) : ");
            }
            if (string.Compare(status, "pass", true) == 0)
            {
                Environment.Exit(0);
            }
            else
            {
                Environment.Exit(1);
            }
        }
    }
}
