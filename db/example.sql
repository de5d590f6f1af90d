-- Example warehouse data for MinoLor, for the local PostgreSQL that the Oracle client stand-in
-- (stubs/Oracle.ManagedDataAccess) uses. Run it again to start over.
DROP SCHEMA IF EXISTS wms CASCADE;
CREATE SCHEMA wms;
SET search_path TO wms;

CREATE TABLE terminals (terminal_name varchar(20) PRIMARY KEY);

CREATE TABLE articles (
    article_sku  varchar(20) PRIMARY KEY,
    article_name varchar(100) NOT NULL
);

CREATE TABLE locations (location_name varchar(20) PRIMARY KEY);

CREATE TABLE stock (
    location_name    varchar(20) REFERENCES locations,
    article_sku      varchar(20) REFERENCES articles,
    article_quantity integer NOT NULL
);

-- A task with a terminal_name is the active task of that terminal.
CREATE TABLE tasks (
    drager_nummer varchar(20) PRIMARY KEY,
    article_sku   varchar(20) REFERENCES articles,
    location_name varchar(20) REFERENCES locations,
    quantity      integer NOT NULL,
    terminal_name varchar(20) REFERENCES terminals
);

INSERT INTO terminals VALUES ('RF-WC01'), ('RF-WC02'), ('RF-WC03');

INSERT INTO articles VALUES
    ('399240', 'Shelf bracket 40 cm'),
    ('765432', 'Wall plug 8 mm, box of 100'),
    ('512001', 'Cable tie 200 mm');

INSERT INTO locations VALUES
    ('XW48024A1'), ('XW48024A2'), ('XW48024A3'), ('XW48025A1'), ('XW48025B1'),
    ('XW48026A1'), ('XW48026B2'), ('XW48027C1'), ('XW48027D1');

INSERT INTO stock VALUES
    ('XW48024A1', '399240', 12),
    ('XW48025A1', '399240', 30),
    ('XW48024A2', '765432', 4),
    ('XW48026A1', '512001', 50);

INSERT INTO tasks VALUES
    ('1000000001', '399240', 'XW48024A1', 6, 'RF-WC01'),
    ('1000000002', '765432', 'XW48024A2', 2, NULL),
    ('1000000003', '512001', 'XW48026A1', 10, NULL);
