/*
 * STAND-IN for the vendor's licence check, which can't be had.
 * It ALWAYS refuses: checkLicense() throws, naming this machine's licence code.
 * No key, setting, date or start gets past it. The code (getLMac()) is made from
 * the address (MAC) of the machine's network adapter.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;

public class MyLicenseManager {

	/** always throws: ws2cs is not licensed on this machine. */
	public void checkLicense(){
		throw new LicenseException(typeof(MyLicenseManager), this,
			"ws2cs is not licensed on this machine. Licence code of this machine: " + getLMac());
	}

	/** this machine's licence code, made from its first network adapter's (MAC) address. */
	public string getLMac(){
		// Loopback adapters are skipped. Only a 12-digit, non-zero address is used, taking the
		// first adapter in enumeration order that has one.
		foreach(NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()){
			if(nic.NetworkInterfaceType == NetworkInterfaceType.Loopback){
				continue;
			}
			string mac = nic.GetPhysicalAddress().ToString();
			if(mac.Length == 12 && mac != "000000000000"){
				// Grouped in fours, so "001A2B3C4D5E" gives "WS2CS-001A-2B3C-4D5E".
				return "WS2CS-" + mac.Substring(0, 4) + "-" + mac.Substring(4, 4) + "-" + mac.Substring(8, 4);
			}
		}
		// no adapter with an address: the machine's name stands in for it.
		return "WS2CS-" + Environment.MachineName.ToUpper();
	}
}
