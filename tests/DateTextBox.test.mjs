import { test, after } from "node:test";
import assert from "node:assert";
import { chromium } from "playwright-core";

const browser = await chromium.launch({ executablePath: "/usr/bin/chromium" });
after(() => browser.close());
const page = await browser.newPage();

test("boxes open the calendar", async () =>
{
    await page.goto("127.0.0.1:8080/Default.aspx");
    assert.equal(await page.locator("[onclick*=DateTextBox_setDate]").count(), 2);
    assert.equal(await page.locator("script[src*=WebResource]").count(), 1);
});

test("the day picked is posted", async () =>
{
    await page.click("#To");
    assert.equal(await page.$eval("#To", box => box.type + box.value), "date2026-12-14");
    await page.fill("#To", "2027-01-15");
    await page.click("#Send");
    assert.equal(await page.$eval("#To", box => box.type + box.value), "text2027-01-15");
});
