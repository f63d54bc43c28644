/*
 * Names four buffer encryption algorithms (Blowfish, DES, triple DES and AES) with fixed values 0
 * to 3.
 */
namespace NinjaTools 
{
	/*!
    @class	BufferCryptType

    @brief	Encryption type definition.
    */

	[System.Runtime.InteropServices.Guid("CFBEEEA8-C026-4D3D-AAFE-602BCD58B010")]
	public enum BufferCryptType
	{
		bctBlowFish = 0,
		bctDES = 1,
		bct3DES = 2,
		bctAES = 3,
	}
}
