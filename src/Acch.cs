/*
 * Runs a check through a native library: DriveIsOrig fills an array with random values, passes it
 * to Accdd1, and tests a fixed relation among the entries the call leaves in it. Only on success
 * does it read a drive letter, two numbers and a licence type from them, and in every case it then
 * registers Dcbf through Dscbf1.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace Aardvark
{
	sealed class Acch
	{
		public delegate int FDcbf(int A, int B, int C, int D);
		/// <summary>
		/// A static field keeps the delegate reachable, so the pointer passed to native code stays
		/// valid after Dscbf1 returns.
		/// </summary>
		public static Acch.FDcbf CDcbf = new Acch.FDcbf(Dcbf);
		[DllImport("iqs512.dll", EntryPoint = "Fddig1", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int Fddig1(int N);
		[DllImport("iqs512.dll", EntryPoint = "Accdd1", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern bool Accdd1(int[] Acck);
		[DllImport("iqs512.dll", EntryPoint = "Dscbf1", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int Dscbf1(Acch.FDcbf Cbfn, int N);
		public static int DriveInPort()
		{
			return Acch.Fddig1(0);
		}
		public static bool DriveIsOrig(ref char Disk, ref int Num1, ref int Num2, ref int LicType)
		{
			int[] numArray = new int[100];
			Random random = new Random();
			Thread.Sleep(1);
			for (int index = 0; index < 100; ++index)
				numArray[index] = random.Next();
			int num1 = 0;
			for (int index = 1; index < 100; ++index)
				num1 = numArray[(numArray[index] ^ num1 & (int)byte.MaxValue) % 99] ^ num1 >> 8;
			int num2 = 1792382521 ^ num1;
			Acch.Accdd1(numArray);
			int num3 = (numArray[99] ^ 1032150129) & 1061109567;
			int num4 = 683064419 ^ numArray[num3 & (int)byte.MaxValue];
			int num5 = 131415540 ^ numArray[(int)byte.MaxValue & num3 >> 8];
			int num6 = 784353222 ^ numArray[(int)byte.MaxValue & num3 >> 16];
			int num7 = 83624675 ^ numArray[(int)byte.MaxValue & num3 >> 24];
			int num8 = num2 & (int)ushort.MaxValue;
			// A zero would make the division in the check below fail, so it is raised to 1.
			if (num8 == 0)
				num8 = num8 + 1;
			bool flag = false;
			int num9 = num7 == (num5 - ~num4 / num8 ^ num6) - num8 ? 1 : 0;
			if (num9 != 0)
			{
				// The top byte of num3 is 0..255, so the remainder by 21 is 0..20 and the index
				// lands in 78..98; 255 gives 78 + 3 = 81.
				int index = 78 + ((int)byte.MaxValue & num3 >> 24) % 21;
				int num10 = numArray[index] ^ numArray[num3 & (int)byte.MaxValue];
				LicType = 0;
				if (num10 == 1057989943)
					LicType = 1;
				else
					if (num10 == 370859781)
						LicType = 2;
				Num1 = 1031149860 ^ numArray[(num3 & (int)byte.MaxValue) + 1];
				Num2 = 158175673 ^ numArray[((int)byte.MaxValue & num3 >> 8) + 1];
				Disk = (char)((numArray[index - 8] ^ numArray[38]) + 65);
			}
			Acch.Dscbf1(Acch.CDcbf, 1);
			return num9 != 0;
		}
		public static int Dcbf(int A, int B, int C, int D)
		{
			int index = 1579721586;
			int num1 = index + B % 8214;
			int num2 = num1 + D % 5600;
			int num3 = num2 ^ A % 23261 << 16;
			int num4 = num3 ^ C % 54939 << 11;
			int num5 = (num4 & 4095) << 18 | num4 >> 14;
			int num6 = 1509382654 ^ num5;
			int num7 = num6 ^ ((A & (int)ushort.MaxValue) << 14 | A >> 18);
			int num8 = num7 ^ ((D & (int)byte.MaxValue) << 22 | D >> 10);
			return num8;
		}
	}
}
