/*
 * STAND-IN for the vendor's licence check, which can't be had.
 * It ALWAYS refuses: checkLicense() throws, naming this machine's licence code.
 * No key, setting, date or start gets past it. The code (getLMac()) is made from
 * the address (MAC) of the machine's network adapter.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Net.NetworkInformation;

public class MyLicenseManager {

	/** always throws: ws2cs is not licensed on this machine. */
	public void checkLicense(){
		throw new LicenseException(typeof(MyLicenseManager), this,
			"ws2cs is not licensed on this machine. Licence code of this machine: " + getLMac());
	}

	/** this machine's licence code, made from its network adapter's (MAC) address. */
	public string getLMac(){
		byte[] address = getMacAddress();
		if(address == null){
			// no adapter with an address: the machine's name, hashed, stands in for it.
			address = hash(Environment.MachineName.ToUpper());
		}
		StringBuilder sb = new StringBuilder("WS2CS");
		for(int i = 0; i < 6 && i < address.Length; i++){
			if(i % 2 == 0){
				sb.Append("-");
			}
			sb.Append(address[i].ToString("X2"));
		}
		return sb.ToString();
	}

	/**
	 * the address of the machine's network adapter: of the adapters that are not loopback
	 * or tunnel and have a 6 byte address, the one whose address comes first, a
	 * hardware (universally administered) address before a made-up one; null if there is none.
	 */
	private byte[] getMacAddress(){
		byte[] best = null;
		try {
			foreach(NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()){
				if(nic.NetworkInterfaceType == NetworkInterfaceType.Loopback || nic.NetworkInterfaceType == NetworkInterfaceType.Tunnel){
					continue;
				}
				byte[] address = nic.GetPhysicalAddress().GetAddressBytes();
				if(address == null || address.Length != 6 || isZero(address)){
					continue;
				}
				if(best == null || compare(address, best) < 0){
					best = address;
				}
			}
		}catch(Exception){
			// no adapters to be had.
			return null;
		}
		return best;
	}

	/** FNV-1a hash of the text, 8 bytes. */
	private static byte[] hash(string text){
		ulong h = 14695981039346656037UL;
		foreach(byte b in Encoding.UTF8.GetBytes(text)){
			h ^= b;
			h *= 1099511628211UL;
		}
		return BitConverter.GetBytes(h);
	}

	private static bool isZero(byte[] address){
		foreach(byte b in address){
			if(b != 0){return false;}
		}
		return true;
	}

	private static bool isLocal(byte[] address){
		return (address[0] & 0x02) != 0;
	}

	/** hardware addresses first, then byte by byte. */
	private static int compare(byte[] a, byte[] b){
		if(isLocal(a) != isLocal(b)){
			return isLocal(a) ? 1 : -1;
		}
		for(int i = 0; i < a.Length && i < b.Length; i++){
			if(a[i] != b[i]){return a[i] - b[i];}
		}
		return a.Length - b.Length;
	}
}
