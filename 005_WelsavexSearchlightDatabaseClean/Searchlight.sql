-- Searchlight database schema (SQLite).
-- Make a database: sqlite3 <installation>/data/Searchlight.db < Searchlight.sql
CREATE TABLE IF NOT EXISTS Audit (
  AuditID INTEGER PRIMARY KEY,
  AuditDate TEXT NOT NULL,
  LogDetails TEXT
);
CREATE TABLE IF NOT EXISTS AuditDocument (
  AuditDocumentID INTEGER PRIMARY KEY,
  AuditID INTEGER NOT NULL REFERENCES Audit(AuditID),
  LogDetails TEXT
);
CREATE TABLE IF NOT EXISTS Conversion (
  ConversionID INTEGER PRIMARY KEY,
  RunID INTEGER NOT NULL REFERENCES Audit(AuditID),
  LogDetails TEXT
);
-- Document libraries (DocumentLibraryType: 0 FileSystem, 1 SharePointOnline, 2 WebApplication, 3 AzureBlobStorage, 4 AzureFileStorage)
-- and their locations, used by the Database Manager (004).
CREATE TABLE IF NOT EXISTS DocumentLibrary (
  DocumentLibraryID INTEGER PRIMARY KEY,
  DocumentLibraryName TEXT NOT NULL,
  DocumentLibraryType INTEGER NOT NULL DEFAULT 0,
  ChangedFrom TEXT,
  ChangedDate TEXT
);
CREATE TABLE IF NOT EXISTS DocumentLibraryLocation (
  DocumentLibraryLocationID INTEGER PRIMARY KEY,
  DocumentLibraryID INTEGER NOT NULL REFERENCES DocumentLibrary(DocumentLibraryID),
  LocationTarget INTEGER NOT NULL DEFAULT 0,
  LocationType INTEGER NOT NULL DEFAULT 0,
  LocationPath TEXT NOT NULL,
  AccessLocationsLocal INTEGER NOT NULL DEFAULT 0,
  Username TEXT,
  Password TEXT,
  UseAdfs INTEGER NOT NULL DEFAULT 0,
  AdfsHost TEXT,
  AdfsRelyingPartyIdentifier TEXT,
  UseModernAuthentication INTEGER NOT NULL DEFAULT 0,
  AzureAppId TEXT,
  TenantUrl TEXT,
  CertificatePath TEXT,
  CertificatePassword TEXT,
  UseWebAuthentication INTEGER NOT NULL DEFAULT 0,
  UseAppOnlyAuth INTEGER NOT NULL DEFAULT 0
);
