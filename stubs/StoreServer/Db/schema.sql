-- Stand-in for the store server's database: the tables that uStoreDbContext maps, plus the
-- state that the store server stand-in (stubs/StoreServer) keeps, and the store server's two
-- functions that the project calls.
CREATE SCHEMA IF NOT EXISTS dbo;
SET search_path = dbo;

CREATE TABLE "Culture" ("CultureID" int PRIMARY KEY, "CultureCode" text NOT NULL, "NativeLanguageName" text NOT NULL, "FlagFileName" text NOT NULL);
CREATE TABLE "Currency" ("CurrencyID" int PRIMARY KEY, "Abbreviation" text NOT NULL, "Symbol" text NOT NULL);
CREATE TABLE "Store" ("StoreID" int PRIMARY KEY, "Name" text NOT NULL, "PrimaryCurrencyID" int NOT NULL, "RegisteredUsersGroupId" int NOT NULL,
    "PickupAddressID" bigint NOT NULL DEFAULT 0, "TaxRate" numeric NOT NULL DEFAULT 0);
CREATE TABLE "StoreCulture" ("StoreID" int NOT NULL, "CultureID" int NOT NULL, PRIMARY KEY ("StoreID", "CultureID"));
CREATE TABLE "LocalizedString" ("StringID" text NOT NULL, "CultureID" int NOT NULL, "Value" text NOT NULL, PRIMARY KEY ("StringID", "CultureID"));

CREATE TABLE "Users" ("UserID" serial PRIMARY KEY, "Email" text NOT NULL UNIQUE, "FirstName" text, "LastName" text, "Password" text, "ExternalID" text);
CREATE TABLE "UserGroup" ("UserGroupID" int PRIMARY KEY, "StoreID" int NOT NULL, "Name" text NOT NULL);
CREATE TABLE "UserGroupMembership" ("UserGroupID" int NOT NULL, "UserID" int NOT NULL, PRIMARY KEY ("UserGroupID", "UserID"));
-- Access table read by dbo."BralaLia_fn_ACL_IsAccessAllowedByList" (db/store.sql).
CREATE TABLE "Permission" ("UserGroupID" int NOT NULL, "StoreID" int NOT NULL, "PermissionTypeID" int NOT NULL, "EntityID" int NOT NULL);

CREATE TABLE "ProductUnitType" ("ProductUnitTypeID" int PRIMARY KEY, "IsPack" boolean NOT NULL);
CREATE TABLE "ProductUnitType_Culture" ("ProductUnitTypeCultureID" serial PRIMARY KEY, "ProductUnitTypeID" int NOT NULL, "CultureID" int NOT NULL,
    "Name" varchar(50) NOT NULL, "PluralName" varchar(50) NOT NULL, "Description" varchar(500));
CREATE TABLE "ProductUnit" ("ProductUnitID" int PRIMARY KEY, "Amount" int NOT NULL, "ItemTypeID" int NOT NULL, "PackTypeID" int);

CREATE TABLE "Product" ("ProductID" int PRIMARY KEY, "StoreID" int, "HasPricing" boolean NOT NULL DEFAULT true, "StatusID" int NOT NULL DEFAULT 1,
    "IsProfile" boolean NOT NULL DEFAULT false, "EnableProofGeneration" boolean NOT NULL DEFAULT false, "EnableProofApproval" boolean NOT NULL DEFAULT false,
    "ProductUnitID" int NOT NULL, "PricingModelConfigXml" text, "CatalogNo" varchar(50), "ExternalId" varchar(50),
    -- stand-in state: unit price, proof type, thumbnail and proof page files (stubs/StoreServer/Images)
    "UnitPrice" numeric NOT NULL DEFAULT 0, "DefaultProofType" int NOT NULL DEFAULT 1, "ThumbnailFile" text, "ProofFiles" text);
CREATE TABLE "Product_Culture" ("ProductCultureID" serial PRIMARY KEY, "ProductID" int NOT NULL, "CultureID" int NOT NULL, "Name" varchar(200) NOT NULL,
    "ShortDescription" varchar(500), "Description" text, "ProofApprovalText" varchar(200), "ProofApprovalError" varchar(200), "UEditHelpText" varchar(200), "KeyWords" text);
CREATE TABLE "ProductInventory" ("ProductInventoryID" serial PRIMARY KEY, "ProductID" int NOT NULL, "InventoryEnabled" boolean NOT NULL,
    "InventoryQuantity" int, "SafetyQuantity" int, "UseInventoryInStore" boolean, "AllowOrderOutOfStock" boolean, "TriggerLowInventory" boolean,
    "TriggerLowInventoryQuantity" int, "Comments" varchar(1000));
CREATE TABLE "ProductGroup" ("ProductGroupID" int PRIMARY KEY, "StoreID" int NOT NULL, "CampaignID" int, "DisplayOrder" int NOT NULL DEFAULT 0,
    "CreatedLoginSessionID" int NOT NULL DEFAULT 0, "CreatedDate" timestamp NOT NULL DEFAULT now(), "ModifiedLoginSessionID" int NOT NULL DEFAULT 0,
    "ModifiedDate" timestamp NOT NULL DEFAULT now(), "StatusID" int NOT NULL DEFAULT 1, "CustomHeaderUrl" varchar(250), "ParentGroupID" int,
    "ProductGroupType" int NOT NULL DEFAULT 1, "ImageFileName" text);
CREATE TABLE "ProductGroup_Culture" ("ProductGroupID" int NOT NULL, "CultureID" int NOT NULL, "Name" text NOT NULL, "Description" text, PRIMARY KEY ("ProductGroupID", "CultureID"));
CREATE TABLE "ProductGroupMembership" ("ProductGroupID" int NOT NULL, "ProductID" int NOT NULL, "DisplayOrder" int NOT NULL, PRIMARY KEY ("ProductGroupID", "ProductID"));
CREATE TABLE "PricingModelPriceStep" ("PricingModelPriceStepUniqueID" uuid PRIMARY KEY, "ProductId" int NOT NULL, "CultureID" int NOT NULL, "Name" text,
    "FromValue" int NOT NULL, "isDisplayedInDropdown" boolean NOT NULL, "UnitPrice" numeric NOT NULL);

CREATE TABLE "DocType" ("DocTypeID" int PRIMARY KEY, "Name" varchar(50) NOT NULL, "Description" varchar(500), "DisplayOrder" int NOT NULL DEFAULT 0,
    "StatusID" int NOT NULL DEFAULT 1, "Assembly" varchar(100), "Class" varchar(100), "AdminControlPath" varchar(100), "CustomerControlPath" varchar(100),
    "OrderDetailsControlPath" varchar(100), "StringID" varchar(50));
CREATE TABLE "Doc" ("DocID" serial PRIMARY KEY, "StoreID" int, "Name" varchar(50) NOT NULL, "Description" varchar(200), "DocTypeID" int NOT NULL,
    "ProductID" int NOT NULL, "CampaignID" int, "UProduceDocID" int, "StaticDocLocation" varchar(1000), "UProduceProofReferenceJobID" int,
    "UProduceProductionReferenceJobID" int, "RecipientListSchemaXML" text, "StatusID" int NOT NULL DEFAULT 1, "StaticDocProofLocation" varchar(1000),
    "ProofCountDefault" int NOT NULL DEFAULT 1, "ProofCountMax" int NOT NULL DEFAULT 1, "ProofAllowSelect" boolean, "DocumentXML" text, "TemplateType" int,
    "DocAggregationCriteria" varchar(50), "ProofTicket" text, "ProcessTicket" text, "DownloadOutput" varchar(1000), "ThumbnailTypeId" int, "ThumbnailJobId" int,
    "ManualThumbnailNames" boolean NOT NULL DEFAULT false, "AllowStaticProofDownload" boolean NOT NULL DEFAULT false, "PaperSizeID" int, "MaxPages" int,
    "DialNameUsedInNickName" varchar(100), "BasePortName" varchar(100), "DialNameForPortName" varchar(100), "AllowWebContentProof" boolean NOT NULL DEFAULT false,
    "ShowReportsInOrderHistory" boolean NOT NULL DEFAULT false, "DocUniqueID" uuid NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000', "PagesXml" text,
    "ProofCacheFolder" varchar(500));

-- Customization steps; a Dial is a step's customization dial, or a product property when IsProperty.
CREATE TABLE "CustomizationStep" ("CustomizationStepID" int PRIMARY KEY, "ProductID" int NOT NULL, "Name" text NOT NULL);
CREATE TABLE "Dial" ("DialID" int PRIMARY KEY, "ProductId" int NOT NULL, "VisibleToCustomer" boolean NOT NULL, "IsProperty" boolean NOT NULL,
    "StatusID" int NOT NULL DEFAULT 1, "CustomizationStepID" int, "Name" text NOT NULL, "ExternalID" text);
CREATE TABLE "Dial_Culture" ("DialCultureID" serial PRIMARY KEY, "DialID" int NOT NULL, "CultureID" int NOT NULL);

CREATE TABLE "Country" ("CountryID" serial PRIMARY KEY, "Name" text, "Code" text, "DisplayOrder" int, "StatusID" int NOT NULL DEFAULT 1);
CREATE TABLE "Province" ("ProvinceID" serial PRIMARY KEY, "CountryID" int NOT NULL, "Name" text, "Code" text, "DisplayOrder" int, "StatusID" int NOT NULL DEFAULT 1);
CREATE TABLE "Address" ("AddressID" bigserial PRIMARY KEY, "AddressTypeID" int, "CustomerID" int, "DisplayOrder" int, "Address1" text, "Address2" text,
    "City" text, "State" int, "Zip" text, "Phone" text, "Fax" text, "Country" int, "LinkToAddressID" int, "PersonName" text, "Company" text, "OrderId" int,
    "StoreId" int, "DisplayName" text, "IsDefault" boolean NOT NULL DEFAULT false, "StatusID" int NOT NULL DEFAULT 1, "UserGroupId" int,
    "AddressReference" text, "TaxRegistration" text, "Email" text, "UserID" int, "ModifiedFromOrderID" int);

-- Carts and orders: a cart is an order with "IsCart"; submitting its products makes it an order.
CREATE TABLE "Orders" ("OrderID" serial PRIMARY KEY, "EncryptedOrderID" int NOT NULL DEFAULT 0, "StoreID" int NOT NULL, "UserID" int NOT NULL,
    "IsCart" boolean NOT NULL DEFAULT true, "DateCartCreated" timestamp NOT NULL DEFAULT now(), "DateOrderCreated" timestamp,
    "TaxAmount" numeric NOT NULL DEFAULT 0,
    "Bill_Name" text, "Bill_Company" text, "Bill_Email" text, "Bill_Add1" text, "Bill_Add2" text, "Bill_City" text, "Bill_State" int, "Bill_Zip" text,
    "Bill_Phone" text, "Bill_Fax" text, "Bill_Country" int, "Bill_AddressReference" text);
CREATE TABLE "OrderProduct" ("OrderProductID" serial PRIMARY KEY, "OrderID" int NOT NULL, "ProductID" int NOT NULL, "QuantityPerRecipient" int NOT NULL DEFAULT 0,
    "NumRecipients" int NOT NULL DEFAULT 1, "ProductUnitPrice" numeric NOT NULL DEFAULT 0, "ProductPriceSubtotal" numeric NOT NULL DEFAULT 0,
    "DeliveryMethod" int NOT NULL DEFAULT 0, "DeliveryServiceID" int NOT NULL DEFAULT 0, "DeliveryPrice" numeric NOT NULL DEFAULT 0,
    "IsDraft" boolean NOT NULL DEFAULT true, "DateAdded" timestamp NOT NULL DEFAULT now());
CREATE TABLE "DialValue" ("OrderProductID" int NOT NULL, "DialID" int NOT NULL, "Value" text, PRIMARY KEY ("OrderProductID", "DialID"));
CREATE TABLE "Proof" ("ProofID" serial PRIMARY KEY, "OrderProductID" int NOT NULL, "ProofDate" timestamp NOT NULL DEFAULT now(),
    "UProduceProofJobID" int NOT NULL, "IsProofSuccessful" boolean NOT NULL, "FileExtension" text, "PageFiles" text);
CREATE TABLE "OrderSubmissionEvent" ("EventID" serial PRIMARY KEY, "OrderID" int NOT NULL, "StoreID" int NOT NULL, "CultureID" int NOT NULL, "Created" timestamp NOT NULL DEFAULT now());

CREATE TABLE "DeliveryProvider" ("DeliveryProviderID" serial PRIMARY KEY, "Name" text);
CREATE TABLE "DeliveryProviderService" ("DeliveryProviderServiceID" serial PRIMARY KEY, "DeliveryProviderID" int NOT NULL, "Name" text);
CREATE TABLE "DeliveryTentative" ("DeliveryTentativeID" serial PRIMARY KEY, "OrderID" int NOT NULL, "PickupAddressID" bigint NOT NULL, "Ship_Name" text,
    "Ship_Company" text, "Ship_Add1" text, "Ship_Add2" text, "Ship_City" text, "Ship_Country" int, "Ship_State" int, "Ship_Zip" text, "Ship_Phone" text,
    "Ship_Fax" text, "DeliveryMethod" int NOT NULL, "DeliveryServiceID" int NOT NULL, "DeliveryPrice" numeric NOT NULL, "Ship_AddressReference" text,
    "ShippingTax" numeric);

-- The procurement system's order-confirmation receiver (stubs/StoreServer/Confirmation.ashx) keeps each body here.
CREATE TABLE "ReceivedConfirmation" ("ID" serial PRIMARY KEY, "Body" text NOT NULL, "Received" timestamp NOT NULL DEFAULT now());

CREATE FUNCTION "CultureInfo_ListByStore"("StoreID" int)
RETURNS TABLE ("BaseCultureId" int, "FlagFileName" text, "NativeLanguageName" text)
LANGUAGE sql STABLE AS $$
    SELECT c."CultureID", c."FlagFileName", c."NativeLanguageName"
    FROM "Culture" c JOIN "StoreCulture" s ON s."CultureID" = c."CultureID"
    WHERE s."StoreID" = $1 ORDER BY c."CultureID"
$$;

CREATE FUNCTION "PricingModelPriceStep_List"("pProductId" int, "pCultureId" int)
RETURNS TABLE ("PricingModelPriceStepUniqueID" uuid, "ProductId" int, "CultureID" int, "Name" text, "FromValue" int, "isDisplayedInDropdown" boolean)
LANGUAGE sql STABLE AS $$
    SELECT s."PricingModelPriceStepUniqueID", s."ProductId", s."CultureID", s."Name", s."FromValue", s."isDisplayedInDropdown"
    FROM "PricingModelPriceStep" s WHERE s."ProductId" = $1 AND s."CultureID" = $2 ORDER BY s."FromValue"
$$;
