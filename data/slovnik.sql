-- The program's database (slovnik.mdb): the tables the mappers read, with sample lessons. The
-- per-learner tables uspesnost_N, statistika_N and pokracovat_N are created with each profile.
CREATE TABLE lekce (id integer PRIMARY KEY, cislekce integer, nazevlekce text);
CREATE TABLE slovicka (id integer PRIMARY KEY, idlekce integer, adresar text, poradi integer, ang text, zvukang text, ces text, zvukces text, skupina integer);
CREATE TABLE priklad (id integer PRIMARY KEY, slovicko_id integer, ang text, ces text, adresar text, zvukang text, zvukces text);
CREATE TABLE uzivatel (id integer PRIMARY KEY, jmeno text, prikl_vety bit, mezera integer, poradi integer);

INSERT INTO lekce (cislekce, nazevlekce) VALUES (7, 'Schůzka'), (8, 'Telefonování');

INSERT INTO slovicka (idlekce, adresar, poradi, ang, zvukang, ces, zvukces, skupina) VALUES
 (7, '7', 701, 'meeting', 'a701', 'schůzka', 'c701', 0),
 (7, '7', 702, 'agenda', 'a702', 'program jednání', 'c702', 0),
 (7, '7', 703, 'deadline', 'a703', 'termín', 'c703', 0),
 (7, '7', 704, 'to postpone', 'a704', 'odložit', 'c704', 1),
 (7, '7', 705, 'to cancel', 'a705', 'zrušit', 'c705', 1),
 (7, '7', 706, 'minutes', 'a706', 'zápis z jednání', 'c706', 0),
 (8, '8', 801, 'phone call', 'a801', 'telefonát', 'c801', 0),
 (8, '8', 802, 'to hang up', 'a802', 'zavěsit', 'c802', 2),
 (8, '8', 803, 'to call back', 'a803', 'zavolat zpět', 'c803', 2),
 (8, '8', 804, 'extension', 'a804', 'linka', 'c804', 0),
 (8, '8', 805, 'message', 'a805', 'vzkaz', 'c805', 0),
 (8, '8', 806, 'busy', 'a806', 'obsazeno', 'c806', 0);

-- An example sentence belongs to the word whose id its slovicko_id holds.
INSERT INTO priklad (slovicko_id, ang, ces, adresar, zvukang, zvukces) VALUES
 (1, 'The meeting starts at nine.', 'Schůzka začíná v devět.', '7', 'pa701', 'pc701'),
 (11, 'Can I leave a message?', 'Mohu nechat vzkaz?', '8', 'pa805', 'pc805');
