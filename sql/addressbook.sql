-- The address book's storage: its entries and the procedure InsItem that SQLOrch's port
-- StorageToSQL runs. InsItem stores one entry and returns <Response Count="N"/>, N being the
-- number of entries now stored.
CREATE TABLE IF NOT EXISTS entries (
    company varchar(50),
    name varchar(50),
    "Phone" varchar(50)
);

CREATE OR REPLACE FUNCTION "InsItem"(company varchar, name varchar, "Phone" varchar) RETURNS xml
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO entries (company, name, "Phone") VALUES ($1, $2, $3);
    RETURN xmlelement(name "Response", xmlattributes((SELECT count(*) FROM entries) AS "Count"));
END
$$;
