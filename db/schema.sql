CREATE DATABASE IF NOT EXISTS corporatevideo;
CREATE USER IF NOT EXISTS 'corporatevideo'@'127.0.0.1' IDENTIFIED BY 'corporatevideo';
GRANT SELECT ON corporatevideo.* TO 'corporatevideo'@'127.0.0.1';
CREATE TABLE IF NOT EXISTS corporatevideo.WebBanner (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    BannerType INT NOT NULL,
    FormId INT NOT NULL,
    ImageUrl VARCHAR(255) NOT NULL
);
