-- The local database: the four tables of the model (ModelSettings.Designer.cs), one column per
-- scalar property, and the annotation series rows. Run when the database is first opened.
CREATE TABLE IF NOT EXISTS LorleTixCooks (
    LorleTixCooksId INTEGER PRIMARY KEY AUTOINCREMENT,
    CreateDate DATETIME NOT NULL,
    CookName NVARCHAR(100) NOT NULL,
    Notes TEXT NULL
);

CREATE TABLE IF NOT EXISTS LorleTixSettings (
    LorleTixSettingId INTEGER PRIMARY KEY AUTOINCREMENT,
    Setting NVARCHAR(50) NULL,
    Value NVARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS AnnotationSeries (
    AnnotationSeriesId INTEGER PRIMARY KEY AUTOINCREMENT,
    AnnotationSeriesName NVARCHAR(50) NOT NULL,
    Active BIT NOT NULL
);

CREATE TABLE IF NOT EXISTS LorleTixCookData (
    LorleTixCookDataId INTEGER PRIMARY KEY AUTOINCREMENT,
    LorleTixCooksId INTEGER NOT NULL REFERENCES LorleTixCooks (LorleTixCooksId),
    CreateDate DATETIME NULL,
    Output_Percent FLOAT NULL,
    Timer_Curr INTEGER NULL,
    Cook_Temp INTEGER NULL,
    Food1_Temp INTEGER NULL,
    Food2_Temp INTEGER NULL,
    Food3_Temp INTEGER NULL,
    Cook_Status INTEGER NULL,
    Food1_Status INTEGER NULL,
    Food2_Status INTEGER NULL,
    Food3_Status INTEGER NULL,
    Timer_Status INTEGER NULL,
    Deg_Units INTEGER NULL,
    Cook_Propband INTEGER NULL,
    Cook_Ramp INTEGER NULL,
    Notes TEXT NULL,
    Annotation BIT NULL DEFAULT 0,
    AnnotationSeriesId INTEGER NULL REFERENCES AnnotationSeries (AnnotationSeriesId)
);

INSERT OR IGNORE INTO AnnotationSeries (AnnotationSeriesId, AnnotationSeriesName, Active) VALUES (1, 'Pit', 1);
INSERT OR IGNORE INTO AnnotationSeries (AnnotationSeriesId, AnnotationSeriesName, Active) VALUES (2, 'Food 1', 1);
INSERT OR IGNORE INTO AnnotationSeries (AnnotationSeriesId, AnnotationSeriesName, Active) VALUES (3, 'Food 2', 1);
INSERT OR IGNORE INTO AnnotationSeries (AnnotationSeriesId, AnnotationSeriesName, Active) VALUES (4, 'Food 3', 1);
INSERT OR IGNORE INTO AnnotationSeries (AnnotationSeriesId, AnnotationSeriesName, Active) VALUES (5, 'Fan Output', 1);
