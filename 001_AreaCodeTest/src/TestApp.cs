/*
 * Asks an AreaCodeService for the changed form of one fixed ten-digit phone number, and prints the
 * result.
 */
using System;
using DotNetServices;

namespace AreaCodeTest 
{
    class TestApp
    {
        static void Main(string[] args)
        {
            AreaCodeService client = new AreaCodeService();
            string number = client.CheckForSplit("5202221111");
            // A null result is reported as the number being unchanged.
            if (number != null)
                Console.WriteLine("New phone number is " + number);
            else
                Console.WriteLine("Phone number didn't change.");
        }
    }
}
