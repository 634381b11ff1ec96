-- The punch-out database (BralaLiaContext): sessions, their items and submitted orders.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo."Sessions" (
    "Id" serial PRIMARY KEY,
    "SessionKey" text,
    "CustomerEmail" text,
    "uStoreUserId" int NOT NULL,
    "ReturnUrl" text,
    "Created" timestamp NOT NULL,
    "Modified" timestamp NOT NULL
);

CREATE TABLE dbo."Items" (
    "Id" serial PRIMARY KEY,
    "Session_Id" int NOT NULL REFERENCES dbo."Sessions" ("Id"),
    "PrimaryId" text,
    "SecondaryId" text
);

CREATE TABLE dbo."Orders" (
    "Id" serial PRIMARY KEY,
    "CustomerEmail" text,
    "uStoreUserId" int NOT NULL,
    "uStoreOrderId" int NOT NULL,
    "PO_OrderId" text,
    "Created" timestamp NOT NULL,
    "Detailed" xml
);
