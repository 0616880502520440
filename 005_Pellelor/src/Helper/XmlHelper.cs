/*
 * Loads a province, city and district tree from res/province.xml under the application folder into
 * Address and City objects. A missing file shows a message box and returns null, and other errors
 * reach the caller.
 */
namespace Pellelor.Helper {
	using System;
	using System.Linq;
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.XtraEditors; 

	public static class PellelorXmlHelper {

		public static List<Address> GetValue() {
			try {
				var resList = new List<Address>();

				string path = Path.Combine(Application.StartupPath, "res/province.xml");
				if(!File.Exists(path)) {
					XtraMessageBox.Show("province文件不存在!", "系统消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return null;
				}

				XmlDocument doc = new XmlDocument();
				doc.Load(path);

				var nodeRoot = doc.SelectSingleNode("root");
				if(nodeRoot != null) {
					foreach(var item in nodeRoot.ChildNodes) {
						var address = new Address();
						XmlNode node = item as XmlNode;
						// Only province children of root are read; each needs a name attribute,
						// and a missing one throws NullReferenceException.
						if("province".Equals(node.Name)) {
							address.Province = node.Attributes["name"].Value;
							// A province with no child nodes is skipped without being added.
							if(!node.HasChildNodes)
								continue;

							foreach(XmlNode cityNode in node.ChildNodes) {
								var city = new City();
								if("city".Equals(cityNode.Name)) {
									city.CityName = cityNode.Attributes["name"].Value;
									if(cityNode.HasChildNodes) {
										foreach(XmlNode districtNode in cityNode.ChildNodes) {
											if(!"district".Equals(districtNode.Name)) {
												continue;
											}
											city.District.Add(districtNode.Attributes["name"].Value);
										}
									}
									// A city is added even when it has no districts.
									address.City.Add(city);
								}
							}
						}

						// Provinces with no city are dropped.
						if(address.Province != "" && address.City.Any()) {
							resList.Add(address);
						}
					}

					return resList;
				}

				return null;
			}
			catch(Exception) {

				throw;
			}
			
		}
	}

	/// <summary>
	/// Defaults are an empty string and an empty list, so the parser adds to them without null
	/// checks.
	/// </summary>
	public class Address {
		public string Province { get; set; } = "";
		public List<City> City { get; set; } = new List<City>();
	}

	public class City {
		public string CityName { get; set; } = "";
		public List<string> District { get; set; } = new List<string>();
	}
}
