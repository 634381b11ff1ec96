-- Sample data of the store server stand-in: one store, two cultures, nested groups and products
-- covering the rules the storefront rests on (packs, inventory, price steps, templates, proofs,
-- permissions).
SET search_path = dbo;

INSERT INTO "Culture" VALUES (1, 'en-US', 'English', 'en-US.png'), (2, 'de-DE', 'Deutsch', 'de-DE.png');
INSERT INTO "Currency" VALUES (1, 'USD', '$');
INSERT INTO "Store" VALUES (1, 'Punch-out Store', 1, 1, 0, 0.08);
INSERT INTO "StoreCulture" VALUES (1, 1), (1, 2);

-- The store's administrator holds user id 1, so no buyer's user id equals the store id.
INSERT INTO "Users" ("Email", "FirstName", "LastName") VALUES ('admin@store.example', 'Store', 'Admin');
INSERT INTO "UserGroup" VALUES (1, 1, 'Registered Users'), (2, 1, 'PO_Buyers'), (3, 1, 'PO_Managers'), (4, 1, 'Internal');

INSERT INTO "ProductUnitType" VALUES (1, false), (2, false), (3, true);
INSERT INTO "ProductUnitType_Culture" ("ProductUnitTypeID", "CultureID", "Name", "PluralName") VALUES
    (1, 1, 'Item', 'Items'), (1, 2, 'Stück', 'Stück'),
    (2, 1, 'Envelope', 'Envelopes'), (2, 2, 'Umschlag', 'Umschläge'),
    (3, 1, 'Box', 'Boxes'), (3, 2, 'Karton', 'Kartons');
INSERT INTO "ProductUnit" VALUES (1, 1, 1, NULL), (2, 50, 2, 3);

INSERT INTO "ProductGroup" ("ProductGroupID", "StoreID", "DisplayOrder", "ParentGroupID", "ImageFileName") VALUES
    (10, 1, 1, NULL, 'stationery.png'), (11, 1, 1, 10, NULL), (12, 1, 2, NULL, NULL), (13, 1, 3, NULL, NULL);
INSERT INTO "ProductGroup_Culture" VALUES
    (10, 1, 'Stationery', 'Paper &amp; envelopes'), (10, 2, 'Büromaterial', 'Papier und Umschläge'),
    (11, 1, 'Business Cards', 'Cards with your name'), (11, 2, 'Visitenkarten', 'Karten mit Ihrem Namen'),
    (12, 1, 'Marketing', 'Flyers and give-aways'), (12, 2, 'Marketing', 'Flyer und Werbegeschenke'),
    (13, 1, 'Internal', 'Staff only'), (13, 2, 'Intern', 'Nur Personal');

INSERT INTO "Product" ("ProductID", "StoreID", "ProductUnitID", "CatalogNo", "ExternalId", "UnitPrice", "EnableProofGeneration", "EnableProofApproval",
        "PricingModelConfigXml", "ThumbnailFile", "ProofFiles") VALUES
    (101, 1, 1, 'LH-100', 'EXT-101', 0.50, false, false, NULL, 'thumb-red.png', NULL),
    (102, 1, 2, 'ENV-50', 'EXT-102', 12.00, false, false, NULL, 'thumb-blue.png', NULL),
    (103, 1, 1, 'PEN-1', 'EXT-103', 1.25, false, false, NULL, 'thumb-green.png', NULL),
    (104, 1, 1, 'POS-A2', 'EXT-104', 4.00, false, false, NULL, 'thumb-blue.png', NULL),
    (105, 1, 1, 'BC-STD', 'EXT-105', 0.10, true, true,
        '<Config><MaxUnitsPerOrder>1000</MaxUnitsPerOrder><CopiesTypeSelection>CustomerSelection</CopiesTypeSelection></Config>', 'thumb-red.png', 'proof-page1.png,proof-page2.png'),
    (106, 1, 1, 'FLY-A5', 'EXT-106', 0.20, true, false,
        '<Config><MaxUnitsPerOrder>5000</MaxUnitsPerOrder><CopiesTypeSelection>Minimum</CopiesTypeSelection></Config>', 'thumb-green.png', 'proof-page1.png'),
    (107, 1, 1, 'MEMO-1', 'EXT-107', 2.00, false, false, NULL, 'thumb-red.png', NULL);
INSERT INTO "Product_Culture" ("ProductID", "CultureID", "Name", "ShortDescription", "Description", "KeyWords") VALUES
    (101, 1, 'Letterhead', 'Company letterhead', 'A4 letterhead, 100 g paper', 'paper letter'),
    (101, 2, 'Briefpapier', 'Firmenbriefpapier', 'A4 Briefpapier, 100 g', 'papier brief'),
    (102, 1, 'Envelope Box', 'Box of 50 envelopes', 'DL envelopes with window', 'mail'),
    (102, 2, 'Umschlagkarton', 'Karton mit 50 Umschlägen', 'DL Umschläge mit Fenster', 'post'),
    (103, 1, 'Branded Pen', 'Pen with logo', 'Blue ink ballpoint', 'writing'),
    (103, 2, 'Kugelschreiber', 'Stift mit Logo', 'Blaue Tinte', 'schreiben'),
    (104, 1, 'Poster', 'A2 poster', 'Glossy A2 poster', 'print'),
    (104, 2, 'Poster', 'A2 Poster', 'Glänzendes A2 Poster', 'druck'),
    (105, 1, 'Business Card', 'Personalized business card', 'Your name and title on 350 g card', 'card personal'),
    (105, 2, 'Visitenkarte', 'Persönliche Visitenkarte', 'Name und Titel auf 350 g Karton', 'karte'),
    (106, 1, 'Flyer', 'A5 flyer', 'Event flyer, static artwork', 'event'),
    (106, 2, 'Flyer', 'A5 Flyer', 'Veranstaltungsflyer', 'event'),
    (107, 1, 'Memo Pad', 'Internal memo pad', 'Staff memo pad', 'internal'),
    (107, 2, 'Notizblock', 'Interner Notizblock', 'Notizblock für Personal', 'intern');
INSERT INTO "ProductInventory" ("ProductID", "InventoryEnabled", "InventoryQuantity", "SafetyQuantity", "AllowOrderOutOfStock") VALUES
    (101, true, 120, 20, false),
    (103, true, 0, 0, false),
    (104, true, 5, 10, true);
INSERT INTO "ProductGroupMembership" VALUES
    (10, 101, 2), (10, 102, 1), (10, 107, 3), (11, 105, 1), (12, 103, 3), (12, 104, 2), (12, 106, 1);
INSERT INTO "PricingModelPriceStep" VALUES
    ('00000000-0000-0000-0000-000000000001', 101, 1, '100 sheets', 100, true, 0.50),
    ('00000000-0000-0000-0000-000000000002', 101, 1, '250 sheets', 250, true, 0.45),
    ('00000000-0000-0000-0000-000000000003', 101, 1, '500 sheets', 500, true, 0.40),
    ('00000000-0000-0000-0000-000000000004', 101, 2, '100 Blatt', 100, true, 0.50),
    ('00000000-0000-0000-0000-000000000005', 101, 2, '250 Blatt', 250, true, 0.45),
    ('00000000-0000-0000-0000-000000000006', 101, 2, '500 Blatt', 500, true, 0.40),
    ('00000000-0000-0000-0000-000000000007', 105, 1, NULL, 100, false, 0.10),
    ('00000000-0000-0000-0000-000000000008', 105, 2, NULL, 100, false, 0.10);

INSERT INTO "DocType" ("DocTypeID", "Name") VALUES (1, 'Dynamic'), (2, 'Static');
INSERT INTO "Doc" ("StoreID", "Name", "DocTypeID", "ProductID", "StaticDocProofLocation") VALUES
    (1, 'Letterhead', 2, 101, NULL), (1, 'Envelope Box', 2, 102, NULL), (1, 'Branded Pen', 2, 103, NULL),
    (1, 'Poster', 2, 104, NULL), (1, 'Business Card', 1, 105, NULL), (1, 'Flyer', 2, 106, 'proofs/flyer-proof.png'), (1, 'Memo Pad', 2, 107, NULL);

INSERT INTO "CustomizationStep" VALUES (1, 105, 'Your details');
INSERT INTO "Dial" VALUES
    (1, 105, true, false, 1, 1, 'Full name', 'NAME'),
    (2, 105, true, false, 1, 1, 'Job title', 'TITLE'),
    (3, 105, true, true, 1, NULL, 'Paper finish', 'FINISH'),
    (4, 106, false, true, 1, NULL, 'Cost center', 'COSTCENTER');
INSERT INTO "Dial_Culture" ("DialID", "CultureID") VALUES (1, 1), (1, 2), (2, 1), (2, 2), (3, 1), (3, 2), (4, 1), (4, 2);

-- Every group of the store but "Internal" (13) may be seen by registered users; the memo pad
-- (107) and the Internal group only by the Internal user group.
INSERT INTO "Permission" SELECT 1, 1, 20, g FROM unnest(ARRAY[10, 11, 12]) g;
INSERT INTO "Permission" SELECT 1, 1, 19, p FROM unnest(ARRAY[101, 102, 103, 104, 105, 106]) p;
INSERT INTO "Permission" VALUES (4, 1, 20, 13), (4, 1, 19, 107);

INSERT INTO "Country" ("Name", "Code", "DisplayOrder") VALUES ('United States', 'US', 1), ('Germany', 'DE', 2);
INSERT INTO "Province" ("CountryID", "Name", "Code", "DisplayOrder") VALUES (1, 'New York', 'NY', 1), (1, 'California', 'CA', 2), (2, 'Bayern', 'BY', 1);
INSERT INTO "DeliveryProvider" ("Name") VALUES ('Manual Shipping');
INSERT INTO "DeliveryProviderService" ("DeliveryProviderID", "Name") VALUES (1, 'Express'), (1, 'Standard');
INSERT INTO "Address" ("AddressTypeID", "DisplayName", "Address1", "City", "Country", "StoreId", "StatusID") VALUES (3, 'Warehouse', '1 Dock Road', 'Albany', 1, 1, 1);
UPDATE "Store" SET "PickupAddressID" = 1;
INSERT INTO "LocalizedString" VALUES
    ('Header_Home', 1, 'Home'), ('Header_Home', 2, 'Startseite'),
    ('Name', 1, 'Name'), ('Name', 2, 'Name'),
    ('Units', 1, 'Units'), ('Units', 2, 'Einheiten'),
    ('Price', 1, 'Price'), ('Price', 2, 'Preis'),
    ('Edit', 1, 'Edit'), ('Edit', 2, 'Bearbeiten'),
    ('Items_propercase', 1, 'Items'), ('Items_propercase', 2, 'Artikel'),
    ('Recipients', 1, 'Recipients'), ('Recipients', 2, 'Empfänger'),
    ('Quantity_Per_Recipient', 1, 'Quantity per recipient'), ('Quantity_Per_Recipient', 2, 'Menge pro Empfänger'),
    ('Total', 1, 'Total'), ('Total', 2, 'Gesamt'),
    ('DocType_Email', 1, 'Email'), ('DocType_Email', 2, 'E-Mail'),
    ('Number_Of_Copies', 1, 'Number of copies'), ('Number_Of_Copies', 2, 'Anzahl Exemplare'),
    ('PunchOut_Product_Gallery', 1, 'Product gallery'), ('PunchOut_Product_Gallery', 2, 'Produktgalerie'),
    ('PunchOut_Submission_Form', 1, 'Submission form'), ('PunchOut_Submission_Form', 2, 'Bestellformular'),
    ('PunchOut_More', 1, 'More'), ('PunchOut_More', 2, 'Mehr'),
    ('PunchOut_Search', 1, 'Search'), ('PunchOut_Search', 2, 'Suche'),
    ('PunchOut_Please_login', 1, 'Please log in'), ('PunchOut_Please_login', 2, 'Bitte anmelden'),
    ('PunchOut_No_Products', 1, 'No products'), ('PunchOut_No_Products', 2, 'Keine Produkte'),
    ('PunchOut_No_Items_In_Shopping_Cart', 1, 'No items in the shopping cart'), ('PunchOut_No_Items_In_Shopping_Cart', 2, 'Keine Artikel im Warenkorb'),
    ('PunchOut_Shopping_Cart_Items', 1, 'Shopping cart items'), ('PunchOut_Shopping_Cart_Items', 2, 'Artikel im Warenkorb'),
    ('PunchOut_Continue_Shopping', 1, 'Continue shopping'), ('PunchOut_Continue_Shopping', 2, 'Weiter einkaufen'),
    ('PunchOut_Cancel', 1, 'Cancel'), ('PunchOut_Cancel', 2, 'Abbrechen'),
    ('PunchOut_Missing_Items', 1, 'Missing items'), ('PunchOut_Missing_Items', 2, 'Fehlende Artikel'),
    ('PunchOut_User_ID', 1, 'User ID'), ('PunchOut_User_ID', 2, 'Benutzer-ID'),
    ('PunchOut_External_ID', 1, 'External ID'), ('PunchOut_External_ID', 2, 'Externe ID'),
    ('PunchOut_Customer_Information_Details', 1, 'Customer information'), ('PunchOut_Customer_Information_Details', 2, 'Kundeninformationen'),
    ('PunchOut_CheckOut', 1, 'Check out'), ('PunchOut_CheckOut', 2, 'Zur Kasse'),
    ('PunchOut_SearchResult', 1, 'Search result'), ('PunchOut_SearchResult', 2, 'Suchergebnis'),
    ('PunchOut_ProductInventoryDetails_InStock_Text', 1, 'In stock:'), ('PunchOut_ProductInventoryDetails_InStock_Text', 2, 'Auf Lager:'),
    ('PunchOut_ProductInventoryDetails_OutOfStock_Text', 1, 'Out of stock'), ('PunchOut_ProductInventoryDetails_OutOfStock_Text', 2, 'Nicht auf Lager'),
    ('PunchOut_ProductInventoryDetails_DeliveryDelayed_Text', 1, 'Delivery may be delayed'), ('PunchOut_ProductInventoryDetails_DeliveryDelayed_Text', 2, 'Lieferung kann sich verzögern'),
    ('PunchOut_ProductInventoryDetails_SaveForLater_Text', 1, 'Save for later'), ('PunchOut_ProductInventoryDetails_SaveForLater_Text', 2, 'Für später speichern'),
    ('PunchOut_ProductList_SoldOut', 1, 'Sold out'), ('PunchOut_ProductList_SoldOut', 2, 'Ausverkauft'),
    ('PunchOut_NumberOfItems', 1, 'Number of items'), ('PunchOut_NumberOfItems', 2, 'Anzahl Artikel');
