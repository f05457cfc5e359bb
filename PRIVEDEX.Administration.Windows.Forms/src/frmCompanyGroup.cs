/*
 * Hosts a two-grid admin control and fills it with company-group data: on load it defines the
 * columns, sort keys and format conditions of a group grid and a member grid, and it loads the
 * group grid from CompanyGroupManager. The IAdmin002 methods fetch a selected group's members and
 * run the add, modify and remove dialogs. Each dialog writes its values into an entity and passes
 * it to the matching manager. Groups are fetched again each time the form is entered, and both
 * grids' return row IDs are reset when it is left. Exceptions are caught and shown in a
 * ctlMessageBox rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Administration.Windows.Controls;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Administration.Windows.Forms
{
	public class frmCompanyGroup : ctlBaseForm, IAdmin002
	{
		/// <summary>
		/// Docked to fill the form; every grid setting and data source in this form is applied
		/// through this control.
		/// </summary>
		private PRIVEDEX.Administration.Windows.Controls.ctlAdmin002 mycontrol;
		
		private System.ComponentModel.Container components = null;
		
		public frmCompanyGroup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the designer container is disposed here; mycontrol sits in Controls, so the base
		/// Form disposal disposes it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mycontrol = new PRIVEDEX.Administration.Windows.Controls.ctlAdmin002();
			this.SuspendLayout();
			// 
			// mycontrol
			// 
			this.mycontrol.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mycontrol.CTLGridGroupsDataSource = null;
			this.mycontrol.CTLGridItemsDataSource = null;
			this.mycontrol.CTLGroupsGroupText = "Företagsgrupper";
			this.mycontrol.CTLItemsGroupText = "Företagsgruppmedlemmar";
			this.mycontrol.CTLSelectedGroupLabel = "Vald företagsgrupp:";
			this.mycontrol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mycontrol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mycontrol.Location = new System.Drawing.Point(0, 0);
			this.mycontrol.Name = "mycontrol";
			this.mycontrol.Size = new System.Drawing.Size(704, 366);
			this.mycontrol.TabIndex = 0;
			// 
			// frmCompanyGroup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(704, 366);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.mycontrol});
			this.MinimumSize = new System.Drawing.Size(712, 400);
			this.Name = "frmCompanyGroup";
			this.Text = "Företagsgrupper";
			this.Leave += new System.EventHandler(this.UnselectRow);
			this.Load += new System.EventHandler(this.InitForm);
			this.Enter += new System.EventHandler(this.FetchGroups);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs once on Load. Column order sets the indexes used below: ID is added first (0),
		/// Deleted second (1) and Name third (2). So the format condition on column 1 targets
		/// Deleted and the sort keys on column 2 sort by Name, and adding or reordering columns
		/// shifts them.
		/// </summary>
		private void InitForm(object sender, System.EventArgs e)
		{
			try
			{
				mycontrol.CTLGridGroupsAddIDColumn("CompanyGroupID", false, "Företagsgrupp ID");
				mycontrol.CTLGridGroupsAddCheckColumn("Deleted", "Raderad", 80, false);
				mycontrol.CTLGridGroupsAddTextColumn("Name", "Benämning", 220, true);
				mycontrol.CTLGridGroupsAddFormatCondition(1, true, Color.Blue, true, true);
				// Only the group grid gets data here; the member grid stays empty until
				// FetchItemsForGroup sets its source.
				mycontrol.CTLGridGroupsDataSource = CompanyGroupManager.MGRGetCollectionAll(null);

				mycontrol.CTLGridItemsAddIDColumn("CompanyGroupMemberID", false, "Företagsgruppmedlem ID");
				mycontrol.CTLGridItemsAddCheckColumn("Deleted", "Raderad", 80, false);
				mycontrol.CTLGridItemsAddTextColumn("Name", "Benämning", 200, true);
				mycontrol.CTLGridItemsAddFormatCondition(1, true, Color.Blue, true, true);

				// Sort keys are added after all columns exist, because they refer to column index
				// 2.
				mycontrol.CTLGridGroupsAddSortKey(2, true);
				mycontrol.CTLGridItemsAddSortKey(2, true);
			}
			catch(Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Fel vid initiering " + Error.Message);
			}
		}

		/// <summary>
		/// Replaces the group data source on every Enter, so groups changed while the form was
		/// inactive are shown again.
		/// </summary>
		private void FetchGroups(object sender, System.EventArgs e)
		{
			try
			{
			mycontrol.CTLGridGroupsDataSource = CompanyGroupManager.MGRGetCollectionAll(null);
			}
			catch(Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Error in form: " + Error.Message);
			}
		}
		
		private void UnselectRow(object sender, System.EventArgs e)
		{
			mycontrol.CTLGridGroupsSetReturnRowID();
			mycontrol.CTLGridItemsSetReturnRowID();
		}
		
		// IAdmin002 implementation
		
		public IEntity2 RunFormAddGroup()
		{
			// Returns the saved group, or null when the dialog is cancelled or saving fails. The
			// entity is created before the dialog, so a cancel simply discards it.
			try
			{
				CompanyGroupEntity newGroup = CompanyGroupManager.MGRCreateNew();

				ctlDynamicDialog myctl = new ctlDynamicDialog();

				myctl.CTLTitle = "Ny företagsgrupp";
				// The key "Name" given here is the one CTLGetControlValue reads back below, so the
				// two must match.
				myctl.CTLAddInputText("Benämning", "", 50, "Name", true);
				myctl.CTLAddInputMultiLine("Notering", "", "Note", false);

				DialogResult myDlgResult = myctl.ShowDialog();
				if(myDlgResult == DialogResult.OK)
				{
					try
					{
						newGroup.Name = (string)myctl.CTLGetControlValue("Name");
						newGroup.Note = (string)myctl.CTLGetControlValue("Note");
						// The add dialog has no Deleted checkbox, so a new group always starts as
						// not deleted.
						newGroup.Deleted = false;
						
						CompanyGroupManager.MGRAdd(newGroup);

						return newGroup;
					}
					catch (Exception Error)
					{
						ctlMessageBox Msg = new ctlMessageBox();
						Msg.CTLShowMessage(Error.Message);
						return null;
					}
					finally
					{
						myctl.Dispose();
					}
				}
				else
				{
					myctl.Dispose();
					return null;
				}
			}
			catch (Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Okänt fel vid funktion RunFormAddGroup " + Error.Message);
				return null;
			}
		}
		
		public void RunFormModifyGroup(IEntity2 pInputEntity)
		{
			try
			{
				// A pInputEntity that is not a CompanyGroupEntity throws here, and the outer catch
				// reports it.
				CompanyGroupEntity group = (CompanyGroupEntity)pInputEntity;

				ctlDynamicDialog myctl = new ctlDynamicDialog();

				myctl.CTLTitle = "Ändra företagsgrupp";
				myctl.CTLAddInputText("Benämning", group.Name, 50, "Name", true);
				myctl.CTLAddInputMultiLine("Notering", group.Note, "Note", false);
				myctl.CTLAddCheckBox("Raderad", "Deleted", group.Deleted);

				DialogResult myDlgResult = myctl.ShowDialog();
				if(myDlgResult == DialogResult.OK)
				{
					try
					{
						group.Name = (string)myctl.CTLGetControlValue("Name");
						group.Note = (string)myctl.CTLGetControlValue("Note");
						// The cast needs the checkbox value to be a bool; any other type throws
						// into the inner catch.
						group.Deleted = (bool)myctl.CTLGetControlValue("Deleted");

						CompanyGroupManager.MGRUpdate(group);
					}
					catch (Exception Error)
					{
						// The entity was already changed before MGRUpdate failed, so the grid is
						// reloaded from the manager so that it does not show unsaved values.
						mycontrol.CTLGridGroupsDataSource = CompanyGroupManager.MGRGetCollectionAll(null);

						ctlMessageBox Msg = new ctlMessageBox();
						Msg.CTLShowMessage(Error.Message);
					}
					finally
					{
						myctl.Dispose();
					}
				}
				else
				{
					myctl.Dispose();
				}
			}
			catch(Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Okänt fel vid funktion RunFormAddGroup " + Error.Message);
			}
		}

		public void RunFormRemoveGroup(IEntity2 pInputEntity)
		{
			try
			{
				CompanyGroupEntity group = (CompanyGroupEntity)pInputEntity;

				// A group already marked deleted returns at once, without a prompt.
				if(group.Deleted == true)
				{
					return;
				}

				ctlOKCancelDialog myctl = new ctlOKCancelDialog();

				myctl.CTLShowMessage("Ta bort företagsgrupp", "Är du säker på att du vill ta bort den valda företagsgruppen och alla " +
					                                          "dess medlemmar?");

				DialogResult myDlgResult = myctl.ShowDialog();
				myctl.Dispose();
				if(myDlgResult == DialogResult.OK)
				{
					try
					{
						// The group is flagged as deleted through the manager, not removed from
						// the grid here.
						CompanyGroupManager.MGRMarkDeleted(group);
					}
					catch (Exception Error)
					{
						ctlMessageBox Msg = new ctlMessageBox();
						Msg.CTLShowMessage(Error.Message);
					}
				}
			}
			catch (Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Okänt fel vid funktion RunFormRemoveGroup " + Error.Message);
			}
		}

		public void FetchItemsForGroup(IEntity2 pInputEntity)
		{
			try
			{
				// Replaces the member grid with the members of the given group; a wrong entity
				// type fails the cast and is reported.
				mycontrol.CTLGridItemsDataSource = CompanyGroupManagerBase.FetchCompanyGroupMemberCollection((CompanyGroupEntity)pInputEntity);
			}
			catch (Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Fel vid hämtning FetchitemsForGroup " + Error.Message);
			}
		}

		public IEntity2 RunFormAddItem(IEntity2 pGroupEntity)
		{
			try
			{
				CompanyGroupEntity group = (CompanyGroupEntity)pGroupEntity;
				CompanyGroupMemberEntity newItem = CompanyGroupMemberManager.MGRCreateNew();

				ctlDynamicDialog myctl = new ctlDynamicDialog();

				// The title uses the control's selected group text, while the owning ID below
				// comes from the pGroupEntity parameter.
				myctl.CTLTitle = "Ny företagsgruppmedlem till " + mycontrol.CTLSelectedGroup;
				myctl.CTLAddInputText("Benämning", "", 50, "Name", true);
				myctl.CTLAddInputMultiLine("Notering", "", "Note", false);

				DialogResult myDlgResult = myctl.ShowDialog();
				if(myDlgResult == DialogResult.OK)
				{
					try
					{
						newItem.Name = (string)myctl.CTLGetControlValue("Name");
						newItem.Note = (string)myctl.CTLGetControlValue("Note");
						// Links the member to its group by CompanyGroupID; pGroupEntity must be a
						// CompanyGroupEntity or the cast above throws.
						newItem.CompanyGroupID = group.CompanyGroupID;
						newItem.Deleted = false;
						
						CompanyGroupMemberManager.MGRAdd(newItem);

						return newItem;
					}
					catch (Exception Error)
					{
						ctlMessageBox Msg = new ctlMessageBox();
						Msg.CTLShowMessage(Error.Message);

						return null;
					}
					finally
					{
						myctl.Dispose();
					}
				}
				else
				{
					myctl.Dispose();
					return null;
				}
			}
			catch (Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Okänt fel vid funktion RunFormAddItem " + Error.Message);
				
				return null;
			}
		}

		public void RunFormModifyItem(IEntity2 pInputEntity, IEntity2 pGroupEntity)
		{
			try
			{
				CompanyGroupMemberEntity item = (CompanyGroupMemberEntity)pInputEntity;
				
				// The "General" member, which CompanyGroupManager creates with each group and
				// CompanyManager links every new company to, cannot be edited; the method returns
				// without showing a dialog.
				if(item.Name == "General")
				{
					return;
				}

				ctlDynamicDialog myctl = new ctlDynamicDialog();

				myctl.CTLTitle = "Ändra företagsgruppmedlem till " + mycontrol.CTLSelectedGroup;
				myctl.CTLAddInputText("Benämning", item.Name, 50, "Name", true);
				myctl.CTLAddInputMultiLine("Notering", item.Note, "Note", false);
				myctl.CTLAddCheckBox("Raderad", "Deleted", item.Deleted);

				DialogResult myDlgResult = myctl.ShowDialog();
				if(myDlgResult == DialogResult.OK)
				{
					try
					{
						item.Name = (string)myctl.CTLGetControlValue("Name");
						item.Note = (string)myctl.CTLGetControlValue("Note");
						item.Deleted = (bool)myctl.CTLGetControlValue("Deleted");

						CompanyGroupMemberManager.MGRUpdate(item);
					}
					catch (Exception Error)
					{
						// Reloads the members of the row currently selected in the group grid, not
						// of pGroupEntity, which this method never reads.
						mycontrol.CTLGridItemsDataSource = CompanyGroupManagerBase.FetchCompanyGroupMemberCollection((CompanyGroupEntity)mycontrol.CTLGridGroupsRow);

						ctlMessageBox Msg = new ctlMessageBox();
						Msg.CTLShowMessage(Error.Message);
					}
					finally
					{
						myctl.Dispose();
					}
				}
				else
				{
					myctl.Dispose();
				}

			}
			catch(Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Okänt fel vid funktion RunFormAddGroup " + Error.Message);
			}
		}

		public void RunFormRemoveItem(IEntity2 pInputEntity, IEntity2 pGroupEntity)
		{
			try
			{
				CompanyGroupMemberEntity item = (CompanyGroupMemberEntity)pInputEntity;

				// The "General" member is also protected from removal.
				if(item.Name == "General")
				{
					return;
				}

				// Already deleted members return without a prompt, as with groups.
				if(item.Deleted == true)
				{
					return;
				}

				ctlOKCancelDialog myctl = new ctlOKCancelDialog();
				
				myctl.CTLShowMessage("Ta bort företagsgruppmedlem", "Är du säker på att du vill ta bort den valda företagsgruppmedlemmen?");

				DialogResult myDlgResult = myctl.ShowDialog();
				myctl.Dispose();
				if(myDlgResult == DialogResult.OK)
				{
					try
					{
						CompanyGroupMemberManager.MGRMarkDeleted(item);
					}
					catch (Exception Error)
					{
						ctlMessageBox Msg = new ctlMessageBox();
						Msg.CTLShowMessage(Error.Message);
					}
				}
			}
			catch(Exception Error)
			{
				ctlMessageBox Msg = new ctlMessageBox();
				Msg.CTLShowMessage("Okänt fel vid funktion RunFormRemoveGroup " + Error.Message);
			}
		}		
	}
}
