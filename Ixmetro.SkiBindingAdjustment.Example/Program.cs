/*
 * Parses the arguments as shorts and checks them with the library's weight or tibia method. It
 * then prints the presetting value that method calculates. Exit codes are 0 on success and 1 for
 * out-of-range or unparsable input. Exit code 2 means neither form matched and the usage text was
 * shown.
 */
using System;
using System.Globalization;
using Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;

namespace Ixmetro.SkiBindingAdjustment.Example
{
	/// <summary>
	/// Prints the presetting value (Z value) that the library gives for the values on the command line:
	///   weight &lt;age&gt; &lt;weight kg&gt; &lt;height cm&gt; &lt;type 1-3&gt; &lt;supplement -1|0|1&gt; &lt;sole mm&gt;
	///   tibia &lt;age&gt; &lt;child|male|female&gt; &lt;sole mm&gt; &lt;tibia head mm&gt; &lt;type 1-3&gt;
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			try
			{
				// The argument count and the first word select the method; any other combination
				// falls through to the usage text.
				if (args.Length == 7 && args[0] == "weight")
				{
					short age = short.Parse(args[1]), weight = short.Parse(args[2]), height = short.Parse(args[3]);
					short type = short.Parse(args[4]), supplement = short.Parse(args[5]), sole = short.Parse(args[6]);
					// When validation fails, it names a value out of range with its limits, and
					// nothing is calculated.
					if (!IWMValidation.ValidateInitialValues(age, height, sole, type, supplement, weight, out IWMInitialValueTypes invalid, out short min, out short max))
					{
						Console.WriteLine($"{invalid} is out of range: valid from {min} to {max}");
						return 1;
					}
					// Invariant culture keeps the printed number independent of the machine's
					// locale.
					Console.WriteLine(IWMCalculation.CalculatePresettingValue(age, height, sole, type, supplement, weight).ToString(CultureInfo.InvariantCulture));
					return 0;
				}
				if (args.Length == 6 && args[0] == "tibia")
				{
					short age = short.Parse(args[1]), sole = short.Parse(args[3]), tibiaHeadSize = short.Parse(args[4]), type = short.Parse(args[5]);
					// Enum.Parse ignores case here, so MALE works too; an unknown name throws
					// ArgumentException, which is caught below.
					short gender = ITMGender.GetGenderEquivalentValue((ITMGenders)Enum.Parse(typeof(ITMGenders), args[2], true));
					if (!ITMValidation.ValidateInitialValues(age, gender, sole, tibiaHeadSize, type, out ITMInitialValueTypes invalid, out short min, out short max))
					{
						Console.WriteLine($"{invalid} is out of range: valid from {min} to {max}");
						return 1;
					}
					Console.WriteLine(ITMCalculation.CalculatePresettingValue(age, gender, sole, tibiaHeadSize, type).ToString(CultureInfo.InvariantCulture));
					return 0;
				}
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
			{
				// Bad digits, numbers beyond the short range and unknown gender names end here
				// with their message and exit code 1.
				Console.WriteLine(ex.Message);
				return 1;
			}
			Console.WriteLine("usage: weight <age> <weight kg> <height cm> <type 1-3> <supplement -1|0|1> <sole mm>");
			Console.WriteLine("       tibia <age> <child|male|female> <sole mm> <tibia head mm> <type 1-3>");
			return 2;
		}
	}
}
