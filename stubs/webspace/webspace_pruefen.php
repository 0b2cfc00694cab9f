<?php
// Platzhalter (stand-in) für die Webspace-Prüfung der eigentlichen Webanwendung, die hier nicht
// zu haben ist. Prüft das PHP, das diese Datei ausführt, und antwortet wie der Assistent es liest:
// {"befunde":[{"schluessel","gruppe","zustand","wert","titel","rat"}]}, zustand ok|warnung|fehler.

$de = ($_GET['lang'] ?? 'en') === 'de';

function bytes(string $wert): int
{
    $zahl = (int)$wert;
    switch (strtolower(substr(trim($wert), -1))) {
        case 'g': return $zahl * 1024 ** 3;
        case 'm': return $zahl * 1024 ** 2;
        case 'k': return $zahl * 1024;
    }
    return $zahl;
}

function befund(string $schluessel, string $gruppe, bool $gut, string $schlecht, string $wert,
                string $titel, string $rat): array
{
    return ['schluessel' => $schluessel, 'gruppe' => $gruppe, 'zustand' => $gut ? 'ok' : $schlecht,
            'wert' => $wert, 'titel' => $titel, 'rat' => $gut ? '' : $rat];
}

$speicher = ini_get('memory_limit');
$hochladen = ini_get('upload_max_filesize');
$befunde = [
    befund('php.version', 'php', version_compare(PHP_VERSION, '7.4', '>='), 'fehler', PHP_VERSION,
        $de ? 'PHP-Version' : 'PHP version',
        $de ? 'Mindestens PHP 7.4 im Kundenbereich des Hosters einstellen.' : 'Select PHP 7.4 or later in your hosting panel.'),
    befund('php.json', 'erweiterung', extension_loaded('json'), 'fehler', '',
        $de ? 'Erweiterung json' : 'Extension json',
        $de ? 'Der Hoster muss die Erweiterung json einschalten.' : 'Your provider has to enable the json extension.'),
    befund('php.pdo_mysql', 'erweiterung', extension_loaded('pdo_mysql'), 'warnung', '',
        $de ? 'Erweiterung pdo_mysql' : 'Extension pdo_mysql',
        $de ? 'Ohne pdo_mysql erreicht der Server keine Datenbank.' : 'Without pdo_mysql the server cannot reach a database.'),
    befund('ordner.schreibbar', 'dateien', is_writable(__DIR__), 'fehler', __DIR__,
        $de ? 'Verzeichnis beschreibbar' : 'Directory writable',
        $de ? 'PHP muss in diesem Verzeichnis schreiben dürfen.' : 'PHP must be allowed to write to this directory.'),
    befund('php.upload_max_filesize', 'grenzen', bytes($hochladen) >= 8 * 1024 ** 2, 'warnung', $hochladen,
        $de ? 'Größte hochladbare Datei' : 'Largest upload',
        $de ? 'Unter 8 MB scheitern große Fotos.' : 'Below 8 MB large photos fail.'),
    befund('php.memory_limit', 'grenzen', $speicher === '-1' || bytes($speicher) >= 128 * 1024 ** 2, 'warnung', $speicher,
        $de ? 'Arbeitsspeicher für PHP' : 'Memory for PHP',
        $de ? 'Unter 128 MB werden Vorschaubilder knapp.' : 'Below 128 MB thumbnails run short.'),
];

header('Content-Type: application/json; charset=utf-8');
echo json_encode(['befunde' => $befunde], JSON_UNESCAPED_UNICODE | JSON_UNESCAPED_SLASHES);
