/*
 * Tests that build typed rows over in-memory DataSets, set their fields and assert the text,
 * statuses and amounts the rows derive. Most rows are made with the Make helper and wrapped in a
 * row class. PartiesTests covers contact points, people, entities, accounts, staff, new
 * communications and inbound email. SecurityTests covers stored passwords, user defaults and group
 * and role links. TransportTests covers consignment notes, sectors and billing lines. Each test
 * builds its own data, so tests share no state. Values produced by explicit calls, such as
 * PopulateCalculatedField or the Set...AddressString methods, are asserted only after those calls
 * have been repeated following each change of input.
 */
using System;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Veldazo.Tests
{
	/// <summary>
	/// Contact points here are found by OID inside whichever ContactPoint table is passed, so each
	/// test picks OIDs that are unique within that table and uses unused ones (6, 7, 8, 9) to reach
	/// the not-found paths.
	/// </summary>
	public class PartiesTests
	{
		/// <summary>
		/// Adds a new row to the given table and returns it as an active contact point with the
		/// given OID, type and street, so callers only set the extra fields a test needs.
		/// </summary>
		private static ContactPointDR ContactPoint(DataTable table, int oid, enumContactPointType type, string street)
		{
			ContactPointDR contactPointDR = new ContactPointDR(Make.NewRow(table));
			// OID is written through the row indexer because the tests never set it through a
			// typed property.
			contactPointDR.Row["OID"] = oid;
			contactPointDR.Type = type;
			// Active is set to true so addresses carry no inactive marker unless a test clears it,
			// as the street test does.
			contactPointDR.Active = true;
			contactPointDR.Street = street;
			return contactPointDR;
		}

		/// <summary>
		/// Returns the whole DataSet rather than the row, so the static PersonDR getters can look
		/// up contact points in the sibling ContactPoint table. OID 12 later appears in error text
		/// and in CommunicationDR.Person.
		/// </summary>
		private static DataSet Person(string title, string given, string family)
		{
			DataSet personDS = new DataSet();
			personDS.Tables.Add(Make.Row("Person", PersonDR.DBColumnDefinitions).Table);
			personDS.Tables.Add(Make.Table("ContactPoint", ContactPointDR.DBColumnDefinitions));
			PersonDR personDR = new PersonDR(personDS);
			personDR.Row["OID"] = 12;
			personDR.Title = title;
			personDR.GivenName = given;
			personDR.FamilyName = family;
			return personDS;
		}

		[Fact]
		public void J41_ContactPointsFormatTheirAddressOnOneOrSeveralLines()
		{
			DataTable table = Make.Table("ContactPoint", ContactPointDR.DBColumnDefinitions);
			ContactPointDR streetDR = ContactPoint(table, 1, enumContactPointType.Street, "12 Main St");
			streetDR.Suburb = "Newtown";
			streetDR.City = "Wellington";
			streetDR.PostCode = "6021";
			// The same street, suburb, city and post code are expected with CRLF separators in
			// Address and with ", " in SingleLineAddress, and the post code follows the city after
			// a space.
			Assert.Equal("12 Main St\r\nNewtown\r\nWellington 6021", streetDR.Address);
			Assert.Equal("12 Main St, Newtown, Wellington 6021", streetDR.SingleLineAddress);
			Assert.Equal(enumCommunicationTransportMethod.Print, streetDR.GetCommunicationTransportMethod());
			// After the row is deactivated, only the single-line form is checked, and it must
			// start with the literal prefix shown.
			streetDR.Active = false;
			Assert.Equal("(GNA-Inactive), 12 Main St, Newtown, Wellington 6021", streetDR.SingleLineAddress);

			ContactPointDR faxDR = ContactPoint(table, 2, enumContactPointType.Fax, "04 555 1234");
			Assert.Equal(enumCommunicationTransportMethod.Fax, faxDR.GetCommunicationTransportMethod());
			Assert.Equal(enumCommunicationTransportMethod.Email, ContactPoint(table, 3, enumContactPointType.Email, "a@b.nz").GetCommunicationTransportMethod());
			// Casting 99, which has no named type, checks that an unrecognised type maps to
			// Unknown rather than throwing.
			Assert.Equal(enumCommunicationTransportMethod.Unknown, ContactPoint(table, 4, (enumContactPointType)99, "x").GetCommunicationTransportMethod());

			Assert.Equal("04 555 1234", ContactPointDR.GetAddress(table, 2));
			// A missing OID yields an empty string from GetAddress, but null from
			// GetContactPointDRFromOid.
			Assert.Equal("", ContactPointDR.GetAddress(table, 9));
			Assert.Equal("a@b.nz", ContactPointDR.GetSingleLineAddress(table, 3));
			// Assert.Same shows that the lookup wraps the existing row in the table, not a copy.
			Assert.Same(faxDR.Row, ContactPointDR.GetContactPointDRFromOid(table, 2).Row);
			Assert.Null(ContactPointDR.GetContactPointDRFromOid(table, 9));
		}

		[Fact]
		public void J41_PeopleEntitiesAccountsAndStaffGiveNamesAddressesAndContacts()
		{
			DataSet personDS = Person("Dr", "Jane", "Smith");
			PersonDR personDR = new PersonDR(personDS);
			personDR.MiddleNames = "Q";
			Assert.Equal("Dr Jane Q Smith", personDR.LegalName);
			Assert.Equal("Jane Smith", personDR.BadgeName);
			Assert.Equal("Dr Jane Smith", personDR.EnvelopeName);
			Assert.Equal("Jane", personDR.SalutationName);
			// With no given name, the salutation falls back to title plus family name; with
			// neither title nor given name it becomes the generic form.
			Assert.Equal("Dr Smith", new PersonDR(Person("Dr", "", "Smith")).SalutationName);
			Assert.Equal("Sir/Madam", new PersonDR(Person("", "", "Smith")).SalutationName);
			// The birthday is set to tomorrow, thirty years back, so the thirtieth birthday has
			// not yet come and CurrentAge must still be 29.
			personDR.BirthDate = DateTime.Today.AddYears(-30).AddDays(1);
			Assert.Equal(29, personDR.CurrentAge);
			ContactPoint(personDS.Tables["ContactPoint"], 5, enumContactPointType.Street, "1 Queen St");
			personDR.ActualAddressContactPoint = 5;
			// Only the actual address is set here, and the postal address is expected to fall back
			// to it.
			Assert.Equal("1 Queen St", PersonDR.GetPostalAddress(personDS));
			personDR.PostalAddressContactPoint = 6;
			// A postal OID with no matching row gives a message naming the OID and the person's
			// OID 12, not an exception, while the actual address still resolves.
			Assert.Equal("Contact point 6 not associated with Person.Oid 12", PersonDR.GetPostalAddress(personDS));
			Assert.Equal("1 Queen St", PersonDR.GetActualAddress(personDS));

			DataSet entityDS = EntityDR.ConstructDataSet();
			EntityDR entityDR = new EntityDR(entityDS);
			entityDR.Description = "Acme Ltd";
			DataTable contacts = entityDS.Tables["ContactPoint"];
			ContactPoint(contacts, 1, enumContactPointType.Street, "9 Quay St");
			ContactPoint(contacts, 2, enumContactPointType.Fax, "09 555 0000");
			ContactPoint(contacts, 3, enumContactPointType.Email, "info@acme.nz");
			entityDR.ActualAddressContactPoint = 1;
			entityDR.FaxContactPoint = 2;
			entityDR.EmailContactPoint = 3;
			Assert.Equal("Acme Ltd", entityDR.ToString());
			Assert.Equal("9 Quay St", EntityDR.GetPostalAddress(entityDS));
			Assert.Equal("9 Quay St", entityDR.GetSingleLineActualAddress(contacts));
			Assert.Equal("info@acme.nz", entityDR.GetEmail(contacts));
			// Fax and email details come one per line with a label, and with no work phone set
			// there is no phone line.
			Assert.Equal("Fax 09 555 0000\r\nEmail info@acme.nz", EntityDR.GetPhoneFaxAndEmailContactDetails(entityDS));
			entityDR.WorkPhoneContactPoint = 8;
			// With a phone OID that matches no row, the first line becomes the phone label plus a
			// not-associated message naming the entity description; Split keeps only that line.
			Assert.Equal("Phone Contact point 8 not associated with Acme Ltd", EntityDR.GetPhoneFaxAndEmailContactDetails(entityDS).Split('\r')[0]);

			DataSet accountDS = new DataSet();
			accountDS.Tables.Add(Make.Row("Account", AccountDR.DBColumnDefinitions).Table);
			// Copy is needed because a DataTable can belong to only one DataSet, and contacts is
			// already in entityDS.
			accountDS.Tables.Add(contacts.Copy());
			AccountDR accountDR = new AccountDR(accountDS);
			accountDR.Code = "ACME";
			// With no statement contact point set, the address is empty rather than a message.
			Assert.Equal("", AccountDR.GetStatementAddress(accountDS));
			accountDR.StatementContactPoint = 1;
			Assert.Equal("9 Quay St", AccountDR.GetStatementAddress(accountDS));
			accountDR.OverrideAccountActualAddressContactPoint = 7;
			Assert.Equal("Contact point 7 not associated with account ACME", AccountDR.GetOverrideAccountActualAddress(accountDS));

			DataSet staffDS = StaffDR.ConstructDataSet();
			StaffDR staffDR = new StaffDR(staffDS);
			staffDR.GivenName = "Jo";
			staffDR.FamilyName = "Bloggs";
			ContactPoint(staffDS.Tables["ContactPoint"], 4, enumContactPointType.Email, "jo@acme.nz");
			staffDR.EmailContactPoint = 4;
			Assert.Equal("jo@acme.nz", staffDR.GetEmailAddress());
			// An unset home phone gives an empty string.
			Assert.Equal("", StaffDR.GetHomePhone(staffDS));
			Assert.Equal("Jo Bloggs", staffDR.GetGivenAndFamilyName());
		}

		[Fact]
		public void J42_NewCommunicationTakesThePersonsPreferredContactAndTheStaffSignature()
		{
			CommunicationManagerDR managerDR = new CommunicationManagerDR(Make.Row("CommunicationManager", CommunicationManagerDR.DBColumnDefinitions));
			// MemoType on the manager is expected to become CommunicationType on the new
			// communication.
			managerDR.MemoType = 4;
			DataSet entityDS = EntityDR.ConstructDataSet();
			ContactPoint(entityDS.Tables["ContactPoint"], 2, enumContactPointType.Fax, "09 555 0000");
			new EntityDR(entityDS).PreferredTransportContactPoint = 2;
			DataSet personDS = Person("", "Jane", "Smith");
			ContactPoint(personDS.Tables["ContactPoint"], 3, enumContactPointType.Email, "jane@acme.nz");
			new PersonDR(personDS).PreferredTransportContactPoint = 3;
			DataSet staffDS = StaffDR.ConstructDataSet();
			StaffDR staffDR = new StaffDR(staffDS);
			staffDR.Row["OID"] = 5;
			staffDR.EmailSignature = "Jo";

			// This call passes an entity and staff but no person, so the transport comes from the
			// entity's preferred fax, and the staff OID and email signature are used.
			CommunicationDR communicationDR = new CommunicationDR(CommunicationDR.ConstructDataSet(managerDR, entityDS, null, staffDS));
			Assert.True(communicationDR.Active);
			Assert.Equal("New", communicationDR.Description);
			Assert.Equal(5, communicationDR.EnteredByStaff);
			// The body starts with a line break, then the signature.
			Assert.Equal("\r\nJo", communicationDR.BodyNotes);
			Assert.Equal(4, communicationDR.CommunicationType);
			Assert.Equal(enumCommunicationTransportMethod.Fax, communicationDR.TransportMethod);
			// Once a person is passed, the person's preferred email overrides the entity's fax,
			// and the person OID and the email address are both copied.
			communicationDR = new CommunicationDR(CommunicationDR.ConstructDataSet(managerDR, entityDS, personDS, null));
			Assert.Equal(12, communicationDR.Person);
			Assert.Equal(enumCommunicationTransportMethod.Email, communicationDR.TransportMethod);
			Assert.Equal("jane@acme.nz", communicationDR.TransportAddress);
			ContactPointDR streetDR = ContactPoint(personDS.Tables["ContactPoint"], 4, enumContactPointType.Street, "1 Queen St");
			new PersonDR(personDS).PreferredTransportContactPoint = 4;
			communicationDR = new CommunicationDR(CommunicationDR.ConstructDataSet(managerDR, entityDS, personDS, null));
			// A street contact point reports Print by itself, yet a communication built from it is
			// expected to show NoPreference, with the multi-line address as its transport address.
			Assert.Equal(enumCommunicationTransportMethod.NoPreference, communicationDR.TransportMethod);
			Assert.Equal(streetDR.Address, communicationDR.TransportAddress);
			new EntityDR(entityDS).PreferredTransportContactPoint = 0;
			// With neither person nor entity preference, the transport method is NoPreference.
			communicationDR = new CommunicationDR(CommunicationDR.ConstructDataSet(managerDR, entityDS, null, null));
			Assert.Equal(enumCommunicationTransportMethod.NoPreference, communicationDR.TransportMethod);
		}

		[Fact]
		public void J42_InboundEmailAddressesAndTheBestReplyAddress()
		{
			DataSet emailDS = new DataSet();
			// The extra columns added here hold the address strings that the Set...String calls
			// fill.
			emailDS.Tables.Add(Make.Row("IncomingEmail", IncomingEmailDR.DBColumnDefinitions, IncomingEmailDR.AddNonDBColumnsToTable).Table);
			DataTable addresses = Make.Table("IncomingEmailAddress", IncomingEmailAddressDR.DBColumnDefinitions);
			emailDS.Tables.Add(addresses);
			IncomingEmailDR emailDR = new IncomingEmailDR(emailDS.Tables["IncomingEmail"].Rows[0]);
			// Address OIDs are 1 to 3 in row order: row 0 is Bob, row 1 is Ann and row 2 is Cy.
			string[,] people = { { "1", "Bob", "bob@x" }, { "2", "Ann", "ann@y" }, { "3", "Cy", "cy@z" } };
			for (int i = 0; i < 3; i++)
			{
				IncomingEmailAddressDR addressDR = new IncomingEmailAddressDR(Make.NewRow(addresses));
				addressDR.Row["OID"] = int.Parse(people[i, 0]);
				addressDR.DisplayName = people[i, 1];
				addressDR.Address = people[i, 2];
			}
			// Ann and Cy are marked as To, Cy is also marked as Cc, and FromAddress points at
			// Bob's address OID 1.
			new IncomingEmailAddressDR(addresses.Rows[1]).IncomingEmailToAddress = 1;
			new IncomingEmailAddressDR(addresses.Rows[2]).IncomingEmailToAddress = 1;
			new IncomingEmailAddressDR(addresses.Rows[2]).IncomingEmailCcAddress = 1;
			emailDR.FromAddress = 1;

			// The strings are only read after these calls; each of them builds its string from the
			// address table in emailDS.
			emailDR.SetToAddressString(emailDS);
			emailDR.SetFromAddressString(emailDS);
			emailDR.SetCcAddressString(emailDS);
			emailDR.SetReplyAddressString(emailDS);
			// Each address is written as the display name followed by the address in square
			// brackets, and entries are joined with ", " in row order.
			Assert.Equal("Ann[ann@y], Cy[cy@z]", emailDR.ToAddressString);
			Assert.Equal("Bob[bob@x]", emailDR.FromAddressString);
			Assert.Equal("Cy[cy@z]", emailDR.CcAddressString);
			Assert.Equal("", emailDR.ReplyAddressString);
			// With no Reply-To entry, the best reply address falls back to the From address.
			Assert.Equal("bob@x", emailDR.GetBestReplyAddress(emailDS));
			new IncomingEmailAddressDR(addresses.Rows[1]).IncomingEmailReplyToAddress = 1;
			// Once Ann is marked Reply-To, her address wins over From.
			Assert.Equal("ann@y", emailDR.GetBestReplyAddress(emailDS));
		}
	}

	public class SecurityTests
	{
		/// <summary> The caller's side of the stored password: AES, key SHA-256 of the pass phrase in App.config, IV ahead of the cipher text </summary>
		private static string Encrypt(string plainText)
		{
			// The output is the Base64 of the IV followed by the cipher text. For example,
			// "s3cret" is 6 UTF-8 bytes, padded to one 16-byte block, which after the 16-byte IV
			// makes 32 bytes, or 44 Base64 characters.
			using (Aes aes = Aes.Create())
			using (SHA256 sha = SHA256.Create())
			{
				// HelperSecurity.Decrypt derives its key as SHA-256 of the configured pass phrase,
				// so this literal must match that setting for a round trip.
				aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("test pass phrase"));
				// A fresh random IV on each call is why two encryptions of the same text differ,
				// which the last assertion in the next test relies on.
				aes.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(plainText);
				byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
				byte[] data = new byte[aes.IV.Length + cipher.Length];
				aes.IV.CopyTo(data, 0);
				cipher.CopyTo(data, aes.IV.Length);
				return Convert.ToBase64String(data);
			}
		}

		[Fact]
		public void J43_UsersStoreTheEncryptedPasswordAndTheHashOfThePlainText()
		{
			UserDR userDR = new UserDR(Make.Row("User", UserDR.DBColumnDefinitions, UserDR.AddNonDBColumnsToTable));
			string stored = Encrypt("s3cret");
			// The expected advertising password is the hash of the plain text, not of the stored
			// Base64, so assigning Password must yield the decrypted text's hash.
			userDR.Password = stored;
			Assert.Equal(stored, userDR.Password);
			Assert.Equal(HelperSecurity.HashPassword("s3cret"), userDR.AdvertisingPassword);
			Assert.NotEqual(HelperSecurity.HashPassword("s3cret!"), userDR.AdvertisingPassword);
			Assert.NotEqual(Encrypt("s3cret"), stored);

			// Colours are compared as ARGB integers because the row stores them as ints.
			UserDR.SetDefaultFieldsForNewUser(userDR);
			Assert.True(userDR.Active);
			Assert.Equal(Color.Black.ToArgb(), userDR.StyleForeColour);
			Assert.Equal(Color.White.ToArgb(), userDR.StyleBackColour);
			Assert.Equal(Color.DarkMagenta.ToArgb(), userDR.BorderForeColour);
			Assert.Equal(Color.LightGray.ToArgb(), userDR.BorderBackColour);
			Assert.Equal(Color.Orange.ToArgb(), userDR.WarningLevel1Colour);
			Assert.Equal(Color.Red.ToArgb(), userDR.WarningLevel3Colour);
		}

		[Fact]
		public void J43_UsersGroupsAndRolesAreLinked()
		{
			UserDR userDR = new UserDR(Make.Row("User", UserDR.DBColumnDefinitions, UserDR.AddNonDBColumnsToTable));
			userDR.Row["OID"] = 6;
			userDR.Code = "JO";
			SecurityGroupDR groupDR = new SecurityGroupDR(SecurityGroupDR.ConstructDataSet());
			groupDR.Row["OID"] = 2;
			groupDR.Code = "ADMIN";
			UserXSecurityGroupDR linkDR = new UserXSecurityGroupDR(Make.Row("UserXSecurityGroup", UserXSecurityGroupDR.DBColumnDefinitions, UserXSecurityGroupDR.AddNonDBColumnsToTable));
			// The Set methods copy the OID and the code from the given row, which is why OID and
			// Code are set first.
			linkDR.SetUser(userDR);
			linkDR.SetSecurityGroup(groupDR);
			Assert.Equal(6, linkDR.User);
			Assert.Equal("JO", linkDR.UserCode);
			Assert.Equal(2, linkDR.SecurityGroup);

			SecurityRoleDR roleDR = new SecurityRoleDR(SecurityRoleDR.ConstructDataSet());
			roleDR.Row["OID"] = 9;
			roleDR.Code = "POST";
			SecurityGroupXSecurityRoleDR roleLinkDR = new SecurityGroupXSecurityRoleDR(Make.Row("SecurityGroupXSecurityRole", SecurityGroupXSecurityRoleDR.DBColumnDefinitions, SecurityGroupXSecurityRoleDR.AddNonDBColumnsToTable));
			roleLinkDR.SetSecurityRole(roleDR);
			Assert.Equal(9, roleLinkDR.SecurityRole);
			// The role code is read from the row because no typed property for it is used here.
			Assert.Equal("POST", roleLinkDR.Row["SecurityRoleCode"]);
		}
	}

	public class TransportTests
	{
		/// <summary>
		/// The destination contact point is cleared so each sector has only a destination address.
		/// </summary>
		private static ConsignmentTransportSectorDR Sector(DataSet noteDS, int sortOrder, string destination)
		{
			ConsignmentTransportSectorDR sectorDR = new ConsignmentTransportSectorDR(Make.NewRow(noteDS.Tables["ConsignmentTransportSector"]));
			sectorDR.SortOrder = sortOrder;
			sectorDR.DestinationAddress = destination;
			sectorDR.SetDestinationContactPoint(null);
			return sectorDR;
		}

		[Fact]
		public void J44_ConsignmentNoteRollsUpItsBillingAndSectors()
		{
			DataSet noteDS = ConsignmentNoteDR.ConstructDataSet();
			ConsignmentNoteDR noteDR = new ConsignmentNoteDR(noteDS);
			// Rows are added in the order 2, 1, 3, so what follows checks that sorting uses
			// SortOrder rather than row order.
			ConsignmentTransportSectorDR second = Sector(noteDS, 2, "Depot B");
			ConsignmentTransportSectorDR first = Sector(noteDS, 1, "Depot A");
			ConsignmentTransportSectorDR third = Sector(noteDS, 3, "Client");
			first.OriginationDateTime = new DateTime(2024, 3, 1);
			first.DeliveryRequestedDateTime = new DateTime(2024, 3, 2);
			third.DeliveryRequestedDateTime = new DateTime(2024, 3, 5);
			// Only the first sector has an origination time and there are no billing lines yet;
			// the expected status is PickedUp.
			ConsignmentNoteDR.PopulateCalculatedField(noteDS);
			Assert.Equal(enumConsignmentNoteStatus.PickedUp, noteDR.Status);

			ConsignmentBillingLineDR lineDR = new ConsignmentBillingLineDR(Make.NewRow(noteDS.Tables["ConsignmentBillingLine"]));
			lineDR.SetTax(Make.Tax(1, 15m));
			lineDR.Quantity = 1m;
			lineDR.Price = 100m;
			lineDR.Weight = 12m;
			second.OriginationDateTime = third.OriginationDateTime = new DateTime(2024, 3, 2);
			first.DestinationDateTime = new DateTime(2024, 3, 3, 16, 10, 0);
			second.DestinationDateTime = new DateTime(2024, 3, 4, 11, 5, 0);
			third.DestinationDateTime = new DateTime(2024, 3, 5, 11, 45, 0);
			// A billing line exists and every sector now has a destination time, and the status
			// becomes Billed.
			ConsignmentNoteDR.PopulateCalculatedField(noteDS);
			Assert.Equal(enumConsignmentNoteStatus.Billed, noteDR.Status);
			Assert.Equal(100.00m, noteDR.ExcludingTaxAmount);
			Assert.Equal(115.00m, noteDR.IncludingTaxAmount);
			Assert.Equal(12m, noteDR.Weight);
			// 100.00 split three ways gives 33.33 each with 0.01 over. The test expects the extra
			// cent on second, the first row in the table, so the shares sum to 100.00.
			Assert.Equal(33.34m, second.ShareOfBilling);
			Assert.Equal(33.33m, first.ShareOfBilling);
			Assert.Equal(33.33m, third.ShareOfBilling);
			// Each sector's origination address is expected to be the previous sector's
			// destination by sort order: second gets the address of first, and third gets the
			// address of second.
			Assert.Equal("Depot A", second.OriginationAddress);
			Assert.Equal("Depot B", third.OriginationAddress);
			Assert.Equal("Client", noteDR.DestinationAddress);
			// The note takes its origination time from the first sector and its requested and
			// actual delivery times from the last one.
			Assert.Equal(new DateTime(2024, 3, 1), noteDR.OriginationDateTime);
			Assert.Equal(new DateTime(2024, 3, 5), noteDR.DeliveryRequestedDateTime);
			Assert.Equal(new DateTime(2024, 3, 5, 11, 45, 0), noteDR.DestinationDateTime);
			noteDR.ReceivableInvoice = 40;
			// Setting a receivable invoice moves the status on to Invoiced.
			ConsignmentNoteDR.PopulateCalculatedField(noteDS);
			Assert.Equal(enumConsignmentNoteStatus.Invoiced, noteDR.Status);

			noteDS.Tables["ConsignmentBillingLine"].Rows.Clear();
			noteDR.ReceivableInvoice = 0;
			// With no billing lines and no invoice, the status drops back to Delivered.
			ConsignmentNoteDR.PopulateCalculatedField(noteDS);
			Assert.Equal(enumConsignmentNoteStatus.Delivered, noteDR.Status);
			// AcceptChanges before Delete makes the row Deleted rather than removed, and a deleted
			// line must not count as billing.
			DataRow deletedLineRow = Make.NewRow(noteDS.Tables["ConsignmentBillingLine"]);
			noteDS.Tables["ConsignmentBillingLine"].AcceptChanges();
			deletedLineRow.Delete();
			ConsignmentNoteDR.PopulateCalculatedField(noteDS);
			Assert.Equal(enumConsignmentNoteStatus.Delivered, noteDR.Status);

			DataSet emptyNoteDS = ConsignmentNoteDR.ConstructDataSet();
			// An empty note with no sectors or lines is expected to stay New.
			ConsignmentNoteDR.PopulateCalculatedField(emptyNoteDS);
			Assert.Equal(enumConsignmentNoteStatus.New, new ConsignmentNoteDR(emptyNoteDS).Status);
		}

		[Fact]
		public void J44_SectorsTakeTheirPartiesAndAreValidated()
		{
			DataSet noteDS = ConsignmentNoteDR.ConstructDataSet();
			ConsignmentTransportSectorDR sectorDR = new ConsignmentTransportSectorDR(Make.NewRow(noteDS.Tables["ConsignmentTransportSector"]));
			DataTable contacts = ContactPointDR.ConstructDataSet().Tables["ContactPoint"];
			ContactPointDR contactDR = new ContactPointDR(contacts.Rows[0]);
			contactDR.Row["OID"] = 8;
			contactDR.Street = "9 Quay St";
			sectorDR.SetOriginationContactPoint(contactDR);
			Assert.Equal(8, sectorDR.OriginationContactPoint);
			// Setting the contact point also fills the display address from the contact point's
			// street.
			Assert.Equal("9 Quay St", sectorDR.Row["OriginationDisplayAddress"]);
			TruckDR truckDR = new TruckDR(TruckDR.ConstructDataSet());
			truckDR.Row["OID"] = 3;
			truckDR.Code = "T1";
			sectorDR.SetTruck(truckDR);
			sectorDR.SetDriver(Make.Staff(5, "JS"));
			Assert.Equal("JS", sectorDR.Row["DriverCode"]);
			EntityDR entityDR = new EntityDR(EntityDR.ConstructDataSet());
			entityDR.Description = "Haulage Ltd";
			AccountDR accountDR = new AccountDR(Make.Row("Account", AccountDR.DBColumnDefinitions));
			accountDR.Row["OID"] = 4;
			accountDR.Description = "Payables";
			sectorDR.SetPayableAccount(entityDR, accountDR);
			// The payable description joins the entity and account descriptions with a space.
			Assert.Equal("Haulage Ltd Payables", sectorDR.Row["PayableAccountDescription"]);
			sectorDR.OriginationAddress = "Gate 2";
			// Two rules fail at once, because both a truck and a payable account are set and both
			// an address and a contact point are set. Their messages are joined with CRLF in one
			// Exception.
			Exception ex = Assert.Throws<Exception>(() => sectorDR.CheckValidAndSetLastError());
			Assert.Equal("A Truck or a Payable Account must be entered but not both\r\nAn origination address or contact point must be entered but not both", ex.Message);
			// Passing null clears the link and its display code to an empty string. With the
			// address and the payable account left, validation passes.
			sectorDR.SetTruck(null);
			sectorDR.SetOriginationContactPoint(null);
			Assert.Equal("", sectorDR.Row["TruckCode"]);
			sectorDR.CheckValidAndSetLastError();
		}

		[Fact]
		public void J44_BillingLinesArePricedFromTheirStockAndTax()
		{
			DataSet stockDS = Make.Stock(9, "PAL", "Pallet");
			Make.ClientCode(stockDS, 4, "P-1");
			DataSet lineDS = ConsignmentBillingLineDR.ConstructDataSet();
			Assert.Equal("ConsignmentBillingLine", lineDS.Tables[0].TableName);
			ConsignmentBillingLineDR lineDR = new ConsignmentBillingLineDR(lineDS.Tables[0].Rows[0]);
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			// A blank line fails both the stock rule and the tax rule, with the messages joined by
			// CRLF.
			Assert.Equal("The Stock must be set\r\nThe Tax Code must be set", ex.Message);
			// The value 4 is the OID given to the client code added by Make.ClientCode, whose
			// "P-1" leads the expected description.
			lineDR.SetStock(stockDS, 4, true);
			lineDR.SetTax(Make.Tax(1, 15m));
			lineDR.Quantity = 2m;
			lineDR.Price = 50m;
			lineDR.DiscountPercent = 10m;
			lineDR.ConsignmentNote = 3;
			lineDR.Volume = 1.5m;
			Assert.Equal("P-1  PALLET", lineDR.Row["StockCodeDescriptionAndClientNotes"]);
			// Price 50 less 10% gives 45.00; quantity 2 gives 90.00; tax at 15% gives 13.50; the
			// total is 103.50.
			Assert.Equal(45.00m, lineDR.DiscountedPrice);
			Assert.Equal(90.00m, lineDR.ExcludingTaxAmount);
			Assert.Equal(13.50m, lineDR.TaxAmount1);
			Assert.Equal(103.50m, lineDR.IncludingTaxAmount);
			// The discount percentage is presented with two decimals.
			Assert.Equal("10.00", lineDR.DiscountPercentPresentation);
			lineDR.CheckValidAndSetLastError();

			DataSet quoteDS = ConsignmentQuoteDR.ConstructDataSet();
			Assert.Equal("ConsignmentQuote", quoteDS.Tables[0].TableName);
			// Constructing the quote DataSet yields a ConsignmentQuote table with exactly one row.
			Assert.Single(quoteDS.Tables[0].Rows);
		}
	}
}
