-- The least data the program needs to start: the config row and one user.
--   mysql fin_central < db/seed.sql      (db/setup.sh --seed does this)
-- Users.Password holds the lower-case hex SHA-256 of the UTF-8 password, as SHA2(text, 256)
-- gives it; the login compares the hash of what the user types. User admin, password admin.

INSERT INTO `LBConfig` (`APIKey`) VALUES ('FINADMIN-LOCAL-API-KEY');

INSERT INTO `Users` (`UserName`, `Password`, `Email`, `IsActive`)
VALUES ('admin', SHA2('admin', 256), 'admin@localhost', 1);
