using System;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Finance.UI
{
	public partial class ContributorReportPrint2 : DevExpress.XtraReports.UI.XtraReport
	{
		public System.Data.DataSet DsAccount
		{
			set
			{
				int count = 0;
				for (int i = 0; i < value.Tables["TransactionCashBond"].Rows.Count; i++)
				{
					count = 1 + count;
					caabbf306d8947ad4a0eaf8ea57e5f444 = caabbf306d8947ad4a0eaf8ea57e5f444 + Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"]);

					if (i == 0)
					{
						this.c14bd6a17b7604d3b47eee80f67a8a895.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c695fc77ee1001b8061ebc595c9f2bdfc.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");

					}
					else if (i == 1)
					{
						this.c09be3adf0fdbc4cf42b76d70fc72f5e2.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c8d0d370b5da1fb8d074d703c8e2b2eb3.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.c7e08e6537aaca11657354f32da4a6a21.Text = "၀ိသေသ";

					}
					else if (i == 2)
					{
						this.c260e6bb84a328e8e086ab63e46b7e90f.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c4f1a1c3f04df6946ee110eace533acff.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.cf88358f61cdf927e694fc08768f6d1d6.Text = "၀ိသေသ";

					}
					else if (i == 3)
					{
						this.c023f1f22ab3efc0fbba19eebc6120a54.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.cf1cb436502c882407757634afcb71f2c.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.cf7fe4baed5b71a15b4019566ef235585.Text = "၀ိသေသ";

					}
					else if (i == 4)
					{
						this.c8428c91703730ba58a6e1f201432e230.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c9e49c8bc80ac0013376163fad8552820.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.cf781de4ba78a051f87fddfd8aca1795f.Text = "၀ိသေသ";

					}
					else if (i == 5)
					{
						this.cb0206ab92c60f2ee1ac06aff4835a383.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c788387472087668889ef8bd99e08e637.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.c311c9eb053697795ffa8ba4efb3b9b98.Text = "၀ိသေသ";

					}
					else if (i == 6)
					{
						this.c067f71070b8c6c8e6d3b70ed3cd7a752.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c78208b93a12a92dba71df4b5e5e70066.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.c3fd0d076013ee8214c58ef6695139dab.Text = "၀ိသေသ";

					}
					else if (i == 7)
					{
						this.c1a0faf5642bc32cd1433831a94842fef.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.ce4523eba19f97f2161bf78010adc3b86.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.c635cfd3bed37656450039b976ccdb51d.Text = "၀ိသေသ";

					}
					else if (i == 8)
					{
						this.c5a70c6a242166465250aa617ee9768b0.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c7972b077590511c4617e6e964aa8642e.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.c0e4fc1052620988230038c59c6d9ce75.Text = "၀ိသေသ";

					}
					else if (i == 9)
					{
						this.c576d108bd6b38a2eea614e52729f2267.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c651b9bca5d222c7cb7ba4d522d3af153.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.c330841c27820f0762a05fee3f209f9de.Text = "၀ိသေသ";

					}
					else if (i == 10)
					{
						this.cfa1c8cc9a1050d64c53ff30d821b41f2.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.cd108fd518324761dcb450d533e979b26.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.cd3467f63265eb87879b51828aa10ce49.Text = "၀ိသေသ";

					}
					else if (i == 11)
					{
						this.cb10e3321a234fe15f01649e39113df81.Text = value.Tables["TransactionCash"].Rows[i]["ToAccountName"].ToString();
						this.c7012b528d96ed336f064ab0c6d0b7d79.Text = (Convert.ToDecimal(value.Tables["TransactionCashBond"].Rows[i]["Amount"])).ToString("#,#");
						this.cbba5ed9be023653e37e6809d0fcba43d.Text = "၀ိသေသ";

					}
				}
				if (count < 12)
					c7012b528d96ed336f064ab0c6d0b7d79.Text = caabbf306d8947ad4a0eaf8ea57e5f444.ToString("#,#");

				if (count == 2)
				{
					this.c7e08e6537aaca11657354f32da4a6a21.Text = "<last-remark>";
				}
				else if (count == 3)
				{
					this.cf88358f61cdf927e694fc08768f6d1d6.Text = "<last-remark>";
				}
				else if (count == 4)
				{
					this.cf7fe4baed5b71a15b4019566ef235585.Text = "<last-remark>";
				}
				else if (count == 5)
				{
					this.cf781de4ba78a051f87fddfd8aca1795f.Text = "<last-remark>";
				}
				else if (count == 6)
				{
					this.c311c9eb053697795ffa8ba4efb3b9b98.Text = "<last-remark>";
				}
				else if (count == 7)
				{
					this.c3fd0d076013ee8214c58ef6695139dab.Text = "<last-remark>";
				}
				else if (count == 8)
				{
					this.c635cfd3bed37656450039b976ccdb51d.Text = "<last-remark>";
				}
				else if (count == 9)
				{
					this.c0e4fc1052620988230038c59c6d9ce75.Text = "<last-remark>";
				}
				else if (count == 10)
				{
					this.c330841c27820f0762a05fee3f209f9de.Text = "<last-remark>";
				}
				else if (count == 12)
				{
					this.cbba5ed9be023653e37e6809d0fcba43d.Text = "<last-remark>";
				}
			}
		}

		public void CreateDataBindings()
		{
			this.cc8a2142d5b20f472e7593e77a8da7103.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember1", ""));
			this.ca4abb62656a558b7d4091c0d36b03c22.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember2", ""));
			this.c165ac3924ef4a7d1de35f4af8425e1ab.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember3", ""));
			this.ca713c79459d49c2ed56df59d9f78ea43.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember4", ""));
			this.c0fb0eb21f10a220e3705d12bb6ae0418.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember5", ""));
			this.c25ce8907caba623380460547a2fe161b.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember6", ""));
			this.c8e99c50a96667624e192af9cb531a558.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember7", ""));
			this.cc1a4c6a9b994923782878bf547809b3a.DataBindings.Add(new XRBinding("BoundProperty", this.DataSource, "DataMember8", ""));
		}
	}
}
