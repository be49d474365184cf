-- Register definitions read by RegisterDatabaseController. The build turns this file into
-- Database/RegistersDatabase.db beside the program; the first start encrypts that file.
-- AddressID and AccessID hold ';'-separated IDs. A block is read from its first register's first
-- address with the summed address count, so the registers of a block stay consecutive here.

CREATE TABLE RegisterBlock (ID INTEGER PRIMARY KEY, BlockNumber INTEGER);
INSERT INTO RegisterBlock VALUES (1, 0), (2, 1), (3, 2), (4, 3), (5, 4), (6, 5);

CREATE TABLE Interval (ID INTEGER PRIMARY KEY, Minimum INTEGER, Maximum INTEGER, "Default" INTEGER);
INSERT INTO Interval VALUES (1, 0, 65535, 0), (2, 0, 2147483647, 0), (3, 1, 254, 254), (4, 12, 1152, 192);

CREATE TABLE AccessType (ID INTEGER PRIMARY KEY, AccessTypeName TEXT);
INSERT INTO AccessType VALUES (1, 'READ'), (2, 'WRITE');

CREATE TABLE AddressType (ID INTEGER PRIMARY KEY, AddressTypeName TEXT, AddressType INTEGER);
INSERT INTO AddressType VALUES (1, 'LOW', 0), (2, 'HIGH', 1);

CREATE TABLE Address (ID INTEGER PRIMARY KEY, Address INTEGER, AddressTypeID INTEGER);
INSERT INTO Address VALUES
    (1, 1, 1), (2, 2, 1), (3, 3, 1), (4, 4, 1), (5, 5, 1), (6, 6, 1), (7, 7, 1), (8, 8, 1),
    (9, 9, 1), (10, 10, 1), (11, 11, 1), (12, 12, 1), (13, 13, 1), (14, 14, 1), (15, 15, 1), (16, 16, 1),
    (17, 17, 1), (18, 18, 1), (19, 19, 1), (20, 20, 1), (21, 21, 1), (22, 22, 1), (23, 23, 1), (24, 24, 1),
    (25, 25, 1), (26, 26, 2), (27, 27, 1), (28, 28, 1), (29, 29, 1), (30, 30, 2), (31, 31, 1), (32, 32, 2),
    (33, 33, 1), (34, 34, 2), (35, 35, 1), (36, 36, 2), (37, 37, 1), (38, 38, 2), (39, 39, 1), (40, 40, 2),
    (41, 41, 1), (42, 42, 2), (43, 43, 1), (44, 44, 2), (45, 45, 1), (46, 46, 2), (47, 47, 1), (48, 48, 2),
    (49, 49, 1), (50, 50, 2), (51, 51, 1), (52, 52, 2), (53, 53, 1), (54, 54, 2), (55, 55, 1), (56, 56, 2),
    (57, 57, 1), (58, 58, 2), (59, 59, 1), (60, 60, 2), (61, 61, 1), (62, 62, 2), (63, 63, 1), (64, 64, 2),
    (65, 65, 1), (66, 66, 2), (67, 67, 1), (68, 68, 2), (69, 69, 1), (70, 70, 2), (71, 71, 1), (72, 72, 2),
    (73, 73, 1), (74, 74, 2), (75, 75, 1), (76, 76, 2), (77, 77, 1), (78, 78, 2), (79, 79, 1), (80, 80, 2),
    (81, 81, 1), (82, 82, 2), (83, 83, 1), (84, 84, 2), (85, 85, 1), (86, 86, 2), (87, 87, 1), (88, 88, 2),
    (89, 89, 1), (90, 90, 2), (91, 91, 1), (92, 92, 2), (93, 93, 1), (94, 94, 1), (95, 95, 1), (96, 96, 1),
    (97, 97, 1), (98, 98, 1), (99, 99, 1), (100, 100, 1), (101, 101, 1), (102, 102, 1), (103, 103, 1), (104, 104, 1),
    (105, 105, 1), (106, 106, 1), (107, 107, 1), (108, 108, 1), (109, 109, 1);

CREATE TABLE Register (RegisterName TEXT, IntervalID INTEGER, AddressID TEXT, AccessID TEXT, ReadInterval INTEGER, BlockID INTEGER);
INSERT INTO Register VALUES
    ('DeviceSN', 1, '1;2;3;4;5;6;7;8', '1', 0, 2),
    ('ProductID', 1, '9', '1', 0, 2),
    ('HWVersion', 1, '18', '1', 0, 3),
    ('FWVersion', 1, '19', '1', 0, 3),
    ('RS485Baudrate', 4, '20', '1;2', 0, 4),
    ('RS485ResponseDelay', 1, '21', '1;2', 0, 4),
    ('RS485Watchdog', 1, '22', '1;2', 0, 4),
    ('SessionTimeout', 1, '23', '1;2', 0, 4),
    ('NumberOfInputs', 1, '24', '1', 0, 4),
    ('DeviceAddress', 3, '25', '1;2', 0, 4),
    ('FWUptime', 2, '26;27', '1', 1, 5),
    ('IN015State', 1, '28', '1', 1, 5),
    ('IN1631State', 1, '29', '1', 1, 5),
    ('IN0', 2, '30;31', '1;2', 1, 6),
    ('IN1', 2, '32;33', '1;2', 1, 6),
    ('IN2', 2, '34;35', '1;2', 1, 6),
    ('IN3', 2, '36;37', '1;2', 1, 6),
    ('IN4', 2, '38;39', '1;2', 1, 6),
    ('IN5', 2, '40;41', '1;2', 1, 6),
    ('IN6', 2, '42;43', '1;2', 1, 6),
    ('IN7', 2, '44;45', '1;2', 1, 6),
    ('IN8', 2, '46;47', '1;2', 1, 6),
    ('IN9', 2, '48;49', '1;2', 1, 6),
    ('IN10', 2, '50;51', '1;2', 1, 6),
    ('IN11', 2, '52;53', '1;2', 1, 6),
    ('IN12', 2, '54;55', '1;2', 1, 6),
    ('IN13', 2, '56;57', '1;2', 1, 6),
    ('IN14', 2, '58;59', '1;2', 1, 6),
    ('IN15', 2, '60;61', '1;2', 1, 6),
    ('IN16', 2, '62;63', '1;2', 1, 6),
    ('IN17', 2, '64;65', '1;2', 1, 6),
    ('IN18', 2, '66;67', '1;2', 1, 6),
    ('IN19', 2, '68;69', '1;2', 1, 6),
    ('IN20', 2, '70;71', '1;2', 1, 6),
    ('IN21', 2, '72;73', '1;2', 1, 6),
    ('IN22', 2, '74;75', '1;2', 1, 6),
    ('IN23', 2, '76;77', '1;2', 1, 6),
    ('IN24', 2, '78;79', '1;2', 1, 6),
    ('IN25', 2, '80;81', '1;2', 1, 6),
    ('IN26', 2, '82;83', '1;2', 1, 6),
    ('IN27', 2, '84;85', '1;2', 1, 6),
    ('IN28', 2, '86;87', '1;2', 1, 6),
    ('IN29', 2, '88;89', '1;2', 1, 6),
    ('IN30', 2, '90;91', '1;2', 1, 6),
    ('IN31', 2, '92;93', '1;2', 1, 6),
    ('LogPassword', 1, '94;95;96;97;98;99;100;101', '2', 0, 1),
    ('SetPassword', 1, '102;103;104;105;106;107;108;109', '2', 0, 1);
