-- Applied by Db.EnsureCreated when the database is new.
CREATE TABLE tbl_role (
    role_id   INTEGER PRIMARY KEY,
    role_name TEXT NOT NULL
);

-- Roles are fixed: no screen manages them. Role 4 (Client) is tied to a brand.
INSERT INTO tbl_role (role_id, role_name) VALUES (1, 'Admin'), (2, 'Manager'), (3, 'Agent'), (4, 'Client');

-- Groups and brands are kept by screens outside this page.
CREATE TABLE tbl_group (
    group_id   INTEGER PRIMARY KEY AUTOINCREMENT,
    group_name TEXT NOT NULL
);

CREATE TABLE tbl_brand (
    brand_id   INTEGER PRIMARY KEY AUTOINCREMENT,
    brand_name TEXT NOT NULL
);

CREATE TABLE tbl_user (
    row_id          INTEGER PRIMARY KEY AUTOINCREMENT,
    user_id         TEXT NOT NULL UNIQUE COLLATE NOCASE, -- the e-mail, which is the login
    user_name       TEXT NOT NULL,
    group_id        INTEGER NOT NULL DEFAULT 0,
    role_id         INTEGER NOT NULL DEFAULT 0,
    mobileno        TEXT,
    isgrouphead     INTEGER NOT NULL DEFAULT 0,          -- searching level: 0 own/assigned, 1 participated, 2 all tickets
    brand_id        INTEGER NOT NULL DEFAULT 0,
    IsActive        bit NOT NULL DEFAULT 1,
    IsEmailVerified bit NOT NULL DEFAULT 0,
    created         datetime NOT NULL
);

-- Kept by the Permission screen: the users whose tickets row_id may view.
CREATE TABLE tbl_view_permission (
    row_id      INTEGER NOT NULL REFERENCES tbl_user (row_id),
    view_row_id INTEGER NOT NULL REFERENCES tbl_user (row_id),
    PRIMARY KEY (row_id, view_row_id)
);

-- Kept by the Team View screen: the users in row_id's team view.
CREATE TABLE tbl_team_view (
    row_id      INTEGER NOT NULL REFERENCES tbl_user (row_id),
    view_row_id INTEGER NOT NULL REFERENCES tbl_user (row_id),
    PRIMARY KEY (row_id, view_row_id)
);
