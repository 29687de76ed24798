-- Searchlight database schema (SQLite), plainest working form.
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
